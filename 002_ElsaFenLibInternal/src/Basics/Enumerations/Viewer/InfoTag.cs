/*
 * Lists the viewer's hint and description texts, each tagged with a Translator key that selects
 * its text.
 */
using ElsaFen.LibInternal.Basics.Attributes;

namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
  public enum InfoTag
  {
    [Translator("")]
    Empty,

    [Translator("ViewerOptionsSymbolsDescription")]
    ViewerOptionsSymbolsDescription,

    [Translator("ViewerHintResetToDefaults")]
    ViewerHintResetToDefaults,

    [Translator("ViewerOptionsSignalsDescription")]
    ViewerOptionsSignalsDescription,

    [Translator("ViewerOptionsUnitProfilesDescription")]
    ViewerOptionsUnitProfilesDescription,

    [Translator("ViewerOptionsStartupDescription")]
    ViewerOptionsStartupDescription,

    /// <summary>
    /// From here on the translator key differs from the member name, so the attribute, not the
    /// member name, decides which text is used.
    /// </summary>
    [Translator("HintTrendSelection")]
    ViewerTrendSelectionHint,

    [Translator("HintChooseConnection")]
    ViewerChooseConnection,
  }
}
