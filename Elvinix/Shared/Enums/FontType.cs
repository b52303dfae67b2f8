/*
 * Font weights and styles the UI can request.
 */
namespace Elvinix.Shared.Enums
{
    public enum FontType
    {
        Thin,
        Light,
        Regular,
        Medium,
        Bold,
        Italic,
        Black
    }
}
