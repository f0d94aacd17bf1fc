/*
 * Copies a Mitsubishi output definition between the business and service shapes. AsciiName,
 * IsStatusRegister, OutputRegister and UpdateInterval are copied directly. Only the optional
 * OutputType goes through the translator service, paired with OutputTypeSpecified. Neither method
 * catches exceptions, so failures from the service reach the caller unwrapped.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhMitsubishiOutputTypeTranslator : EntityMapperTranslator<NhMitsubishiOutputType, MitsubishiOutputType>
    {
        protected override MitsubishiOutputType BusinessToService(IEntityTranslatorService service, NhMitsubishiOutputType value)
        {
            // When OutputType has no value the service is not called: the field gets enum value 0
            // and OutputTypeSpecified is false, so that 0 is a placeholder the flag marks as
            // absent.
            return new MitsubishiOutputType
            {
                AsciiName = value.AsciiName,
                IsStatusRegister = value.IsStatusRegister,
                OutputRegister = value.OutputRegister,
                OutputType = (OutputTypeType)(value.OutputType.HasValue ? service.Translate<OutputTypeType>(value.OutputType) : 0),
                OutputTypeSpecified = value.OutputType.HasValue,
                UpdateInterval = value.UpdateInterval,
            };
        }

        protected override NhMitsubishiOutputType ServiceToBusiness(IEntityTranslatorService service, MitsubishiOutputType value)
        {
            // On the way back OutputTypeSpecified alone decides presence: when it is false the
            // result is null, even if a non-zero OutputType was sent.
            return new NhMitsubishiOutputType
            {
                AsciiName = value.AsciiName,
                IsStatusRegister = value.IsStatusRegister,
                OutputRegister = value.OutputRegister,
                OutputType = value.OutputTypeSpecified ? service.Translate<Basics.Enumerations.OutputType>(value.OutputType) : (Basics.Enumerations.OutputType?)null,
                UpdateInterval = value.UpdateInterval,
            };
        }
    }
}
