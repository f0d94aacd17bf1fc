/*
 * Converts system status values in both directions between the business SystemStatus enum and
 * SmartCheckV20210506.SystemStatusType, through the two EntityMapperTranslator overrides. Both
 * switches cover the same six pairs in the same order and undo each other, so a status translated
 * out and back is unchanged. An unlisted value in either direction throws
 * CommunicationTranslatorException with the NotDefined message.
 */
using System.Diagnostics.CodeAnalysis;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Enums
{
    /// <summary>
    /// It provides functions to translates <see cref="SystemStatus"/> to <see cref="SmartCheckV20210506.SystemStatusType"/>
    /// </summary>
    public class SystemStatusEnumTranslator : EntityMapperTranslator<SystemStatus, SmartCheckV20210506.SystemStatusType>
    {
        #region private variables
        /// <summary>
        /// Message shared by both default branches.
        /// </summary>
        private const string NotDefined = "Not defined system status";
        #endregion

        /// <summary>
        /// It translates business value (<see cref="SystemStatus"/>) to service value (<see cref="SmartCheckV20210506.SystemStatusType"/>)
        /// </summary>
        /// <param name="service">Service</param>
        /// <param name="value">Value to translate</param>
        protected override SmartCheckV20210506.SystemStatusType BusinessToService(IEntityTranslatorService service, SystemStatus value)
        {
            // Each business member maps to the service member with the same words in upper snake
            // case; for example, ResetToFirmwareDefaults goes to RESET_TO_FIRMWARE_DEFAULTS.
            switch (value)
            {
                // Unknown is an ordinary value here: it maps to UNKNOWN and does not throw, unlike
                // the default branch.
                case SystemStatus.Unknown:
                    return SmartCheckV20210506.SystemStatusType.UNKNOWN;
                case SystemStatus.Regular:
                    return SmartCheckV20210506.SystemStatusType.REGULAR;
                case SystemStatus.ResetDataPartition:
                    return SmartCheckV20210506.SystemStatusType.RESET_DATA_PARTITION;
                case SystemStatus.DataPartitionRestored:
                    return SmartCheckV20210506.SystemStatusType.DATA_PARTITION_RESTORED;
                case SystemStatus.ResetToFirmwareDefaults:
                    return SmartCheckV20210506.SystemStatusType.RESET_TO_FIRMWARE_DEFAULTS;
                case SystemStatus.FirmwareDefaultsRestored:
                    return SmartCheckV20210506.SystemStatusType.FIRMWARE_DEFAULTS_RESTORED;
                // Only values outside the six cases reach this throw.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// It translates service value (<see cref="SmartCheckV20210506.SystemStatusType"/>) to business value (<see cref="SystemStatus"/>) 
        /// </summary>
        /// <param name="service">Service</param>
        /// <param name="value">Value to translate</param>
        protected override SystemStatus ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20210506.SystemStatusType value)
        {
            // Reverses BusinessToService case for case. UNKNOWN from the service becomes
            // SystemStatus.Unknown rather than an error.
            switch (value)
            {
                case SmartCheckV20210506.SystemStatusType.UNKNOWN:
                    return SystemStatus.Unknown;
                case SmartCheckV20210506.SystemStatusType.REGULAR:
                    return SystemStatus.Regular;
                case SmartCheckV20210506.SystemStatusType.RESET_DATA_PARTITION:
                    return SystemStatus.ResetDataPartition;
                case SmartCheckV20210506.SystemStatusType.DATA_PARTITION_RESTORED:
                    return SystemStatus.DataPartitionRestored;
                case SmartCheckV20210506.SystemStatusType.RESET_TO_FIRMWARE_DEFAULTS:
                    return SystemStatus.ResetToFirmwareDefaults;
                case SmartCheckV20210506.SystemStatusType.FIRMWARE_DEFAULTS_RESTORED:
                    return SystemStatus.FirmwareDefaultsRestored;
                // A service value with no case throws instead of being read as Unknown.
                default:
                    {
                        throw new CommunicationTranslatorException(NotDefined);
                    }
            }
        }

    }
}
