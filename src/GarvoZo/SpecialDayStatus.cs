/*
 * Serializable status of a special day: None, Inventory, or Shut.
 */
namespace GarvoZo
{
    [System.Serializable]
    public enum SpecialDayStatus
    {
        None,
        Inventory,
        Shut
    }
}
