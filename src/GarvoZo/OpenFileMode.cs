/*
 * Four modes for the open-file choice, with ChoiceDisabled as the default.
 */
namespace GarvoZo
{
    public enum OpenFileMode
    {
        ChoiceDisabled,
        OnlyCreateNew,
        OnlyOpenExisting,
        CreateOrOpen
    }
}
