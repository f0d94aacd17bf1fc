using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums
{
  /// <summary>
  ///   Class SystemStatusEnumTranslator.
  ///   Implements the <see cref="EntityMapperTranslator{SystemStatus,SystemStatusType}" />
  /// </summary>
  /// <seealso cref="EntityMapperTranslator{SystemStatus,SystemStatusType}" />
  public class SystemStatusEnumTranslator : EntityMapperTranslator<SystemStatus, SystemStatusType>
  {
    /// <summary>
    ///   The not defined
    /// </summary>
    private const string NotDefined = "Not defined system status";

    /// <summary>
    ///   Converts the source object to a destionation object of the type you specify by calling the custom conversion
    ///   method you provide from within the nested configuration procedure.
    /// </summary>
    /// <param name="service">The service.</param>
    /// <param name="value">The object to be converted.</param>
    /// <returns>The converted object with the destionation type.</returns>
    /// <exception cref="CommunicationTranslatorException">Not defined system status</exception>
    protected override SystemStatusType BusinessToService(IEntityTranslatorService service, SystemStatus value)
    {
      // The names differ between the two sides: RestoreDataPartition pairs with
      // DATA_PARTITION_RESTORED and RestoreFirmwareDefaults with FIRMWARE_DEFAULTS_RESTORED, so
      // matching by name would break these pairs.
      switch (value)
      {
        // Unknown is a real member mapped to UNKNOWN, not a fallback; unmapped values still throw
        // below.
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

        // Throws for any value outside the six listed, including out-of-range casts.
        default:
          throw new CommunicationTranslatorException(NotDefined);
      }
    }

    /// <summary>
    ///   Converts the source object to a destionation object of the type you specify by calling the custom conversion
    ///   method you provide from within the nested configuration procedure.
    /// </summary>
    /// <param name="service">The service.</param>
    /// <param name="value">The object to be converted.</param>
    /// <returns>The converted object with the destionation type.</returns>
    /// <exception cref="CommunicationTranslatorException">Not defined system status</exception>
    protected override SystemStatus ServiceToBusiness(IEntityTranslatorService service, SystemStatusType value)
    {
      // Must mirror BusinessToService case for case; both reset statuses and both restored
      // statuses map back to their own business values.
      switch (value)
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
          // A status the device reports that is missing here throws rather than being shown as
          // Unknown.
          throw new CommunicationTranslatorException(NotDefined);
      }
    }
  }
}
