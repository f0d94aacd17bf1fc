namespace ElsaFen.Viewer.Viewer.Classes
{
    /// <summary>
    /// Named theme colour slots; trailing values are ARGB hex of the dark theme where given.
    /// </summary>
    public enum UiColor
    {
        Background,             /// Main Background of the UI               FF20414B
        Section,                /// Sections(Navbar, Sidebar)               FF2E4851
        SectionAccent,          /// Hover/Focus color for Sections          FF CCDFE3
        SectionDecent,          /// Disabled color for Sections             FF CCDFE3
        Text,                   /// Default Text on the UI background       FF E1E7F5
        TextSection,            /// Text on Sections(Navbar, Sidebar)       FF ECFEFF
        TextAcccent,            /// Text Hover/Focus color for Sections
        TextDecent,             /// Text Disabled on Sections
        Primary,                /// Primary color of the UI                 FF 017F77
        PrimaryHover,           /// Primary color of the UI                 FF 017F77
        PrimaryDown,            /// Pressed Primary color of the UI         FF 019F94
        SecondaryDown,          /// Pressed Secondary color of the UI
        Card,                   /// Card Background level 1(Widgets etc)    FF2E4851
        Error,                  /// Error color for the UI                  FF D83532
        Warning,                /// Warning color for the UI                FF FAA60A
        Success,                /// Success color for the UI                FF 2AAA8A
        Info,                   /// Info color for the UI                   FF C7E3F0
        Chart1,                 /// Chart color for the UI                  FF 4FA18C
        Chart2,                 /// Chart color for the UI                  FF EEACAA
        Chart3,                 /// Chart color for the UI                  FF 866AA2
        Chart4,                 /// Chart color for the UI                  FF 86A4D4
        Chart5,                 /// Chart color for the UI                  FF A88100
        Chart6,                 /// Chart color for the UI                  FF DE8350
        Chart7,                 /// Chart color for the UI                  FF C7E3F0
        Chart8,                 /// Chart color for the UI                  FF 7575A8
        Chart9,                 /// Chart color for the UI                  FF 7575A8
        Chart10,                /// Chart color for the UI                  FF C7E3F0
        Chart11,                /// Chart color for the UI                  FF 7575A8
        Chart12,                /// Chart color for the UI                  FF 7575A8
        Secondary,              /// Secondary color for the UI
        SecondaryHover,         /// Secondary color for the UI
        /// <summary>
        /// Entries from here on have no listed default colour.
        /// </summary>
        WindowBackground,
        SysIcon,
        Icon,
        White,
        FrameActive,
        FrameInactive,
        ControlDisabledHi,
        ControlDisabledLo,
        ControlFocus,
    }
}
