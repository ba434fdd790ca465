/*
 * Two input modes, with Create as the default zero value.
 */
namespace GarvoZo
{
    public enum InputAction
    {
        Create,
        Update
    }
}
