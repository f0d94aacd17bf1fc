/*
 * Lists the possible outcomes of comparing one firmware with another. Each member carries a
 * Translator attribute naming the text key for its message. Only NotDefined has an explicit value,
 * so every later member takes the next integer in declaration order.
 */
using ElsaFen.LibInternal.Basics.Attributes;

namespace ElsaFen.LibInternal.Basics.Enumerations {
    /// <summary>
    ///     Ergebnis des Vergleiches einer Firmware mit der anderen
    /// </summary>
    public enum FirmwareCompareResult {
        [Translator("HintCommunicationNotDefinedFirmwareCompareResult")]
        NotDefined = 0,

        /// <summary>
        /// Ok is 1 and Identical is 10 by implicit numbering, so inserting a member above any of
        /// them changes their stored numeric values.
        /// </summary>
        [Translator("HintCommunicationFirmwareCompareResultOk")]
        Ok,

        [Translator("HintCommunicationUnknownFirmware")]
        UnknownFirmware,

        [Translator("HintCommunicationHardwareNotMatching")]
        HardwareNotMatching,

        [Translator("HintCommunicationBoardRevisionNotMatching")]
        BoardRevisionNotMatching,

        [Translator("HintCommunicationVersionLowerThanFallback")]
        VersionLowerThanFallback,

        [Translator("HintCommunicationNoUpdatePath")]
        NoUpdatePath,

        [Translator("HintCommunicationSoftwareVersionLowerThanRequired")]
        SoftwareVersionLowerThanRequired,

        [Translator("HintCommunicationHardwareNotDetectable")]
        HardwareNotDetectable,

        [Translator("HintCommunicationDowngrade")]
        Downgrade,

        [Translator("HintCommunicationIdentical")]
        Identical,

        [Translator("HintCommunicationSoftwareVersionHigherThanRequired")]
        RequiresLowerVersion,

        [Translator("HintCommunicationFirmwareUpdateRequiresHigherFirmware")]
        RequiresHigherMaintananceSystem,

        [Translator("HintCommunicationFirmwareUpdateRequiresLowerFirmware")]
        RequiresLowerFirmwareVersion,

        /// <summary>
        /// Unlike the other members, this one uses an Error-prefixed key rather than a
        /// Hint-prefixed one.
        /// </summary>
        [Translator("ErrorCommunicationIncompatibleVersions")]
        IncompatibleVersions,
    }
}
