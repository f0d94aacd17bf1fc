/*
 * Conversion states 0 to 5 each pair a Translator key with an Image name. Values 6 to 12 follow
 * and, except DecryptionError, carry no attributes. All values are explicit, so reordering members
 * does not renumber them.
 */
using ElsaFen.LibInternal.Basics.Attributes;

namespace ElsaFen.LibInternal.Basics.Enumerations
{
    public enum FileStatus
    {
        [Translator("HintDataNotConvertedYet")]
        [Image("Convert")] NotConverted = 0,
        [Translator("HintDataNotConvertedYetNoAlarms")]
        [Image("ConvertButNoAlarms")] NotConvertedNoAlarmsAvailable = 1,
        [Translator("HintConvertedButNoAlarmsAvailable")]
        [Image("ConvertedButAlarmsLost")] ConvertedButAlarmsLost = 2,
        [Translator("HintConvertedButNoAlarmsYet")]
        [Image("ConvertedButNoAlarms")] ConvertedButNoAlarms = 3,
        [Translator("HintDataFullyConverted")]
        [Image("Converted")] FullyConverted = 4,
        /// <summary>
        /// Shares the Image name "Convert" with NotConverted but uses its own Translator key.
        /// </summary>
        [Translator("MessageNotConvertedDataFound")]
        [Image("Convert")] PartiallyConverted = 5,

        /// <summary>
        /// The states of the data files of a device folder.
        /// </summary>
        Ok = 6,
        NotSet = 7,
        NoVhfFiles = 8,
        [Translator("ErrorDecryptingContainer")]
        DecryptionError = 9,
        UnEncryptedFile = 10,
        ActualReady = 11,
        ComError = 12
    }
}
