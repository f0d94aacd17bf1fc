/*
 * Labels for bearing-related viewer entries, each with a Translator key. The keys match the member
 * names except for Viewer2XBsf, whose key "Viewer2xBsf" has a lowercase x.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer // ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    using ElsaFen.LibInternal.Basics.Attributes;

    public enum BearingDescription
    {
        [Translator("ViewerBpfo")]
        ViewerBpfo,

        [Translator("ViewerBpfi")]
        ViewerBpfi,

        [Translator("ViewerBsf")]
        ViewerBsf,

        [Translator("Viewer2xBsf")]
        Viewer2XBsf,

        [Translator("ViewerFtfso")]
        ViewerFtfso,

        [Translator("ViewerFtfsi")]
        ViewerFtfsi,

        [Translator("ViewerWindow")]
        ViewerWindow
    }
}
