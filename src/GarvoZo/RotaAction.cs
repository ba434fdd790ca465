/*
 * Four rota actions, with None as the default zero value.
 */
namespace GarvoZo
{
    public enum RotaAction
    {
        None,
        Create,
        View,
        Edit
    }
}
