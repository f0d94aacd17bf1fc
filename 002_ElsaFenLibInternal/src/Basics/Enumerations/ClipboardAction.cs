/*
 * Set and Get pairs for text, text format and image; implicit values 0 to 5.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations
{
    public enum ClipboardAction
    {
        SetText,
        GetText,
        SetTextFormat,
        GetTextFormat,
        SetImage,
        GetImage
    }
}
