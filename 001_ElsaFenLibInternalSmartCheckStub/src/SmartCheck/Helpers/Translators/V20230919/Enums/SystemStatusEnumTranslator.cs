using System;

using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using ServiceEnum = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919.SystemStatusType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Enums
{
	/// <summary>
	/// System status enum translator
	/// </summary>
	public class SystemStatusEnumTranslator : EntityMapperTranslator<SystemStatus, ServiceEnum>
	{
        /// <summary>
        /// The not defined error.
        /// </summary>
		const String NotDefined = "Not defined system status";

		/// <inheritdoc />
		protected override ServiceEnum BusinessToService(IEntityTranslatorService service, SystemStatus value)
		{
			// StatusUnknown is a real member that is sent as UNKNOWN, not the error path; only
			// values outside these six cases throw.
			switch (value)
			{
                case SystemStatus.Unknown:
                    return ServiceEnum.UNKNOWN;

                case SystemStatus.Regular:
                    return ServiceEnum.REGULAR;

                // The business names and service names differ in wording, so each pair below must
                // be kept matched by hand: ResetDataPartition goes to RESET_DATA_PARTITION and
                // FirmwareDefaultsRestored to FIRMWARE_DEFAULTS_RESTORED.
                case SystemStatus.ResetDataPartition:
                    return ServiceEnum.RESET_DATA_PARTITION;

                case SystemStatus.DataPartitionRestored:
                    return ServiceEnum.DATA_PARTITION_RESTORED;

                case SystemStatus.ResetToFirmwareDefaults:
                    return ServiceEnum.RESET_TO_FIRMWARE_DEFAULTS;

                case SystemStatus.FirmwareDefaultsRestored:
                    return ServiceEnum.FIRMWARE_DEFAULTS_RESTORED;

                default:
                    throw new CommunicationTranslatorException( NotDefined );
            }
        }
		
		/// <inheritdoc />
		protected override SystemStatus ServiceToBusiness(IEntityTranslatorService service, ServiceEnum value)
		{
			// A status reported by the device as UNKNOWN becomes Unknown and does not throw;
			// a status missing from this list raises a translation error instead, which stops the
			// whole status from being read.
			switch (value)
			{
                case ServiceEnum.UNKNOWN:
                    return SystemStatus.Unknown;

                case ServiceEnum.REGULAR:
                    return SystemStatus.Regular;

                case ServiceEnum.RESET_DATA_PARTITION:
                    return SystemStatus.ResetDataPartition;

                case ServiceEnum.DATA_PARTITION_RESTORED:
                    return SystemStatus.DataPartitionRestored;

                case ServiceEnum.RESET_TO_FIRMWARE_DEFAULTS:
                    return SystemStatus.ResetToFirmwareDefaults;

                case ServiceEnum.FIRMWARE_DEFAULTS_RESTORED:
                    // FIRMWARE_DEFAULTS_RESTORED and RESET_TO_FIRMWARE_DEFAULTS are two separate
                    // states; swapping these pairs would still compile but report the wrong one.
                    return SystemStatus.FirmwareDefaultsRestored;

                default:
					throw new CommunicationTranslatorException(NotDefined);
			}
		}
	}
}
