/*
 * Two choices about a template: modify the existing one, or rename.
 */
namespace GarvoZo
{
    public enum TemplateDecision
    {
        ModifyExisting,
        Rename
    }
}
