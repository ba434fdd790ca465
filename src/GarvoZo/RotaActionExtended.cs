/*
 * Maps a RotaAction value to its display text from the resources, giving an empty string for None
 * or any unlisted value.
 */
using GarvoZo.Properties;

namespace GarvoZo
{
    public static class RotaActionExtended
    {
        public static string GetString(this RotaAction pRotaAction)
        {
            switch (pRotaAction)
            {
                case RotaAction.Create: return Resources.ROTA_ACTION_Create;
                case RotaAction.Edit: return Resources.ROTA_ACTION_Edit;
                // None breaks out to the empty string below instead of getting resource text.
                case RotaAction.None: break;
                case RotaAction.View: return Resources.ROTA_ACTION_View;
                default: break;
            }

            return string.Empty;
        }
    }
}
