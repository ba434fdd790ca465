/*
 * Tells a rota sheet from a template sheet.
 */
namespace GarvoZo
{
    public enum SheetType
    {
        Rota,
        Template
    }
}
