/*
 * Converts module details in both directions. The module type goes through the translator service
 * and the serial number is copied. The optional Streamable setting moves between a nullable bool
 * on the business side and a Streamable value plus StreamableSpecified flag on the service side.
 * Errors are wrapped in a CommunicationTranslatorException naming the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

    public class NhModuleDetailsTranslator : EntityMapperTranslator<NhModuleDetails, ModuleDetailsXmlType>
    {
        protected override ModuleDetailsXmlType BusinessToService(IEntityTranslatorService service, NhModuleDetails value)
        {
            try
            {
                // An unset Streamable becomes false with StreamableSpecified false, so false alone
                // does not mean the module is explicitly not streamable.
                var instance = new ModuleDetailsXmlType
                {
                    ModuleType = service.Translate<ModuleTypeType>(value.ModuleType),
                    SerialNumber = value.SerialNumber,
                    Streamable = value.Streamable.GetValueOrDefault(),
                    StreamableSpecified = value.Streamable.HasValue,
                };

                return instance;
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhModuleDetails)), ex);
            }
        }

        protected override NhModuleDetails ServiceToBusiness(IEntityTranslatorService service, ModuleDetailsXmlType value)
        {
            try
            {
                var instance = new NhModuleDetails
                {
                    ModuleType = service.Translate<Basics.Enumerations.ModuleType>(value.ModuleType),
                    SerialNumber = value.SerialNumber,
                };
                // On the way back the flag decides: StreamableSpecified false yields null even if
                // Streamable holds true, so a forward-then-back round trip keeps null as null.
                instance.Streamable = value.StreamableSpecified
                    ? (bool?)value.Streamable
                    : null;

                return instance;
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ModuleDetailsXmlType)), ex);
            }
        }
    }
}
