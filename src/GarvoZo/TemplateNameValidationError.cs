/*
 * Result of checking a template name: None, Invalid, or already Taken.
 */
namespace GarvoZo
{
    public enum TemplateNameValidationError
    {
        None,
        Invalid,
        Taken
    }
}
