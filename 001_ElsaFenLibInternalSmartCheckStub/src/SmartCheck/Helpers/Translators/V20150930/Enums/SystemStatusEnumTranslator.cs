/*
 * Maps the six system-status values between the business SystemStatus enum and the V20150930
 * service SystemStatusType enum. BusinessToService and ServiceToBusiness pair the members one to
 * one and are exact inverses, so a round trip returns the starting value. Anything unlisted throws
 * CommunicationTranslatorException carrying NotDefined.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums
{
	public class SystemStatusEnumTranslator : EntityMapperTranslator<SystemStatus, SystemStatusType>
	{
		private const string NotDefined = "Not defined system status";
		protected override SystemStatusType BusinessToService ( IEntityTranslatorService service , 
                                                                SystemStatus value )
		{
			switch ( value )
			{
				// Unknown is an ordinary mapped member and passes through in both directions; only
				// the default branch treats a value as a failure.
				case SystemStatus.Unknown:
					return SystemStatusType.UNKNOWN;
					
				case SystemStatus.Regular:
					return SystemStatusType.REGULAR;
					
				case SystemStatus.ResetDataPartition:
					return SystemStatusType.RESET_DATA_PARTITION;
					
				case SystemStatus.DataPartitionRestored:
					return SystemStatusType.DATA_PARTITION_RESTORED;

				case SystemStatus.ResetToFirmwareDefaults:
					return SystemStatusType.RESET_TO_FIRMWARE_DEFAULTS;

				case SystemStatus.FirmwareDefaultsRestored:
					return SystemStatusType.FIRMWARE_DEFAULTS_RESTORED;
					
				default:
					throw new CommunicationTranslatorException ( NotDefined );
			}
		}

		/// <summary>
		/// A member added to either enum needs a case here and in BusinessToService. Without both,
		/// the new value falls to default and throws in the direction that lacks it.
		/// </summary>
		protected override SystemStatus ServiceToBusiness ( IEntityTranslatorService service , 
                                                            SystemStatusType value )
		{
			switch ( value )
			{
				case SystemStatusType.UNKNOWN:
					return SystemStatus.Unknown;
					
				case SystemStatusType.REGULAR:
					return SystemStatus.Regular;
					
				case SystemStatusType.RESET_DATA_PARTITION:
					return SystemStatus.ResetDataPartition;
					
				case SystemStatusType.DATA_PARTITION_RESTORED:
					return SystemStatus.DataPartitionRestored;

				case SystemStatusType.RESET_TO_FIRMWARE_DEFAULTS:
					return SystemStatus.ResetToFirmwareDefaults;

				case SystemStatusType.FIRMWARE_DEFAULTS_RESTORED:
					return SystemStatus.FirmwareDefaultsRestored;
					
				default:
					throw new CommunicationTranslatorException ( NotDefined );
			}
		}
	}
}
