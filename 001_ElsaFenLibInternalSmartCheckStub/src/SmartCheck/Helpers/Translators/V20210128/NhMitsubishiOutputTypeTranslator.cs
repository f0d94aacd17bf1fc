/*
 * Copies Mitsubishi output settings field by field between the business and service types. The
 * nullable business OutputType is paired with OutputTypeSpecified on the service side and
 * translated through the service. Neither method catches exceptions, so a failing enum translation
 * reaches the caller unwrapped.
 */
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhMitsubishiOutputTypeTranslator : EntityMapperTranslator<NhMitsubishiOutputType, MitsubishiOutputType>
    {
        protected override MitsubishiOutputType BusinessToService(IEntityTranslatorService service,
            NhMitsubishiOutputType value)
        {
            // When OutputType is null, the enum is set to its zero value and OutputTypeSpecified
            // to false, so the zero value carries no meaning on its own.
            return new MitsubishiOutputType
            {
                AsciiName = value.AsciiName,
                IsStatusRegister = value.IsStatusRegister,
                OutputRegister = value.OutputRegister,
                OutputType = (OutputTypeType) (value.OutputType.HasValue
                    ? (int) service.Translate<OutputTypeType>(value.OutputType)
                    : 0),
                OutputTypeSpecified = value.OutputType.HasValue,
                UpdateInterval = value.UpdateInterval,
            };
        }

        protected override NhMitsubishiOutputType ServiceToBusiness(IEntityTranslatorService service, MitsubishiOutputType value)
        {
            // An unset OutputTypeSpecified yields null without calling the translator.
            return new NhMitsubishiOutputType()
            {
                AsciiName = value.AsciiName,
                IsStatusRegister = value.IsStatusRegister,
                OutputRegister = value.OutputRegister,
                OutputType = value.OutputTypeSpecified ? (Basics.Enumerations.OutputType?)service.Translate<Basics.Enumerations.OutputType>(value.OutputType) : null,
                UpdateInterval = value.UpdateInterval
            };
        }
    }
}
