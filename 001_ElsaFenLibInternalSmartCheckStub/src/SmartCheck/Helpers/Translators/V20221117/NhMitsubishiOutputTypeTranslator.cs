/*
 * Copies a Mitsubishi output definition between its business and service forms. Every field passes
 * through unchanged except OutputType, whose nullable business enum maps to a service enum plus
 * OutputTypeSpecified through service.Translate. Exceptions from Translate propagate as they are
 * and are not wrapped here.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhMitsubishiOutputTypeTranslator :
        Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhMitsubishiOutputType, MitsubishiOutputType>
    {
        protected override MitsubishiOutputType BusinessToService(IEntityTranslatorService service, NhMitsubishiOutputType value)
        {
            // With no OutputType, the enum field gets value 0, OutputTypeSpecified is false, and
            // service.Translate is not called. The flag, not the 0, tells whether a type was set.
            return new MitsubishiOutputType()
            {
                AsciiName = value.AsciiName,
                IsStatusRegister = value.IsStatusRegister,
                OutputRegister = value.OutputRegister,
                OutputType = (OutputTypeType)(value.OutputType.HasValue?service.Translate<OutputTypeType>(value.OutputType):0),
                OutputTypeSpecified = value.OutputType.HasValue,
                UpdateInterval = value.UpdateInterval
            };
        }

        protected override NhMitsubishiOutputType ServiceToBusiness(IEntityTranslatorService service, MitsubishiOutputType value)
        {
            // When OutputTypeSpecified is false, OutputType is ignored and yields null, so a null
            // type survives a round trip.
            return new NhMitsubishiOutputType()
            {
                AsciiName = value.AsciiName,
                IsStatusRegister = value.IsStatusRegister,
                OutputRegister = value.OutputRegister,
                OutputType = value.OutputTypeSpecified?service.Translate<Basics.Enumerations.OutputType>(value.OutputType):(Basics.Enumerations.OutputType?)null,
                UpdateInterval = value.UpdateInterval
            };
        }
    }
}
