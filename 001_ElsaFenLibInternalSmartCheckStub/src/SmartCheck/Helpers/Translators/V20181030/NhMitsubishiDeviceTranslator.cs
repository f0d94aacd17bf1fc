/*
 * Converts a Mitsubishi device between the business entity and the service type, in both
 * directions. The link item is dispatched by its runtime type to a nested translation through the
 * shared IEntityTranslatorService. The numeric settings then move between nullable business values
 * and value-plus-Specified pairs on the service side. Any exception, including a missing link, is
 * wrapped in a CommunicationTranslatorException naming the source type, e.g. "Cannot translate"
 * followed by the full name of NhMitsubishiDevice.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

    public class NhMitsubishiDeviceTranslator : EntityMapperTranslator<NhMitsubishiDevice, MitsubishiDeviceType>
    {
        protected override MitsubishiDeviceType BusinessToService(IEntityTranslatorService service, NhMitsubishiDevice value)
        {
            try
            {
                // Starts as null so that the check below rejects an item that is neither
                // NhEthernet nor NhMitsubishiDeviceRs485, a null item, or a nested translation
                // that returns null.
                var item = default(object);

                if (value.Item is NhEthernet)
                {
                    item = service.Translate<EthernetType>(value.Item);
                }
                if (value.Item is NhMitsubishiDeviceRs485)
                {
                    item = service.Translate<RS485Type>(value.Item);
                }
                if (item == null)
                {
                    throw new System.ArgumentException("value.item");
                }
                // An absent nullable becomes 0 with its Specified flag false. Convert.ToUInt32
                // rejects negatives: a StationNumber of -1 throws OverflowException, which the
                // catch wraps. The version counter goes through a plain ushort cast rather than
                // Convert.
                var instance = new MitsubishiDeviceType
                {
                    Item = item,
                    StationNumber = System.Convert.ToUInt32(value.StationNumber.GetValueOrDefault()),
                    StationNumberSpecified = value.StationNumber.HasValue,
                    NetworkNumber = value.NetworkNumber.GetValueOrDefault(),
                    NetworkNumberSpecified = value.NetworkNumber.HasValue,
                    TransferMode = service.Translate<TransferModeType>(value.TransferMode),
                    OutputConfigVersion = (ushort)value.ConfigVersionCounter.GetValueOrDefault(),
                    OutputConfigVersionSpecified = value.ConfigVersionCounter.HasValue,
                    VersionRegister = value.VersionRegister,
                };

                return instance;
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMitsubishiDevice)), ex);
            }
        }

        protected override NhMitsubishiDevice ServiceToBusiness(IEntityTranslatorService service, MitsubishiDeviceType value)
        {
            try
            {
                // Mirrors the forward dispatch. Only EthernetType and RS485Type items are
                // accepted; anything else, or a null item, leaves this null and throws below.
                var item = default(object);

                if (value.Item is EthernetType)
                {
                    item = service.Translate<NhEthernet>(value.Item);
                }
                if (value.Item is RS485Type)
                {
                    item = service.Translate<NhMitsubishiDeviceRs485>(value.Item);
                }
                if (item == null)
                {
                    throw new System.ArgumentException("value.item");
                }
                // The Specified flags decide between null and a value. StationNumber passes
                // through Convert.ToUInt16, so a received 70000 throws OverflowException even
                // though it would fit the int? target.
                var instance = new NhMitsubishiDevice
                {
                    Item = item,
                    StationNumber = value.StationNumberSpecified ? (int?)System.Convert.ToUInt16(value.StationNumber) : null,
                    NetworkNumber = value.NetworkNumberSpecified ? (int?)value.NetworkNumber : null,
                };
                instance.TransferMode = service.Translate<Basics.Enumerations.TransferMode>(value.TransferMode);
                // The ushort? step keeps an unspecified version as null, and a specified one
                // widens to int? unchanged, e.g. 12 stays 12.
                var outputConfigVersion = value.OutputConfigVersionSpecified ? (ushort?)value.OutputConfigVersion : null;
                instance.ConfigVersionCounter = outputConfigVersion.HasValue
                    ? (int?)outputConfigVersion.GetValueOrDefault()
                    : null;
                instance.VersionRegister = value.VersionRegister;

                return instance;
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MitsubishiDeviceType)), ex);
            }
        }
    }
}
