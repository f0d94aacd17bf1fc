/*
 * Converts a Mitsubishi output definition between the business and service types, copying the
 * name, status-register flag, register and interval directly. The optional OutputType enum is
 * translated through the service and guarded by its Specified flag. With no try/catch, any
 * exception from the service reaches the caller unwrapped.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhMitsubishiOutputTypeTranslator : EntityMapperTranslator<NhMitsubishiOutputType, MitsubishiOutputType>
    {
        protected override MitsubishiOutputType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhMitsubishiOutputType value)
        {
            return new MitsubishiOutputType()
            {
                AsciiName = value.AsciiName,
                IsStatusRegister = value.IsStatusRegister,
                OutputType =  value.OutputType.HasValue ? service.Translate<OutputTypeType>(value.OutputType) : default(OutputTypeType),
                OutputTypeSpecified = value.OutputType.HasValue,
                OutputRegister = value.OutputRegister,
                UpdateInterval = value.UpdateInterval,
            };
        }

        protected override NhMitsubishiOutputType ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, MitsubishiOutputType value)
        {
            return new NhMitsubishiOutputType()
            {
                AsciiName = value.AsciiName,
                IsStatusRegister = value.IsStatusRegister,
                OutputType = value.OutputTypeSpecified ? service.Translate<Basics.Enumerations.OutputType>(value.OutputType): new Basics.Enumerations.OutputType?(),
                OutputRegister = value.OutputRegister,
                UpdateInterval = value.UpdateInterval,
            };
        }
    }
}
