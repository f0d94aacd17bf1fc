/*
 * Maps Mitsubishi output definitions field by field between business and service forms,
 * translating only the OutputType enum through the translator service. Neither method catches
 * exceptions, so a failing enum translation propagates as thrown rather than as a
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhMitsubishiOutputTypeTranslator :
        EntityMapperTranslator<NhMitsubishiOutputType, MitsubishiOutputType>
    {
        protected override MitsubishiOutputType BusinessToService(IEntityTranslatorService service, NhMitsubishiOutputType value)
        {
            // A null business OutputType is sent as the enum's zero value with OutputTypeSpecified
            // false. Otherwise the service-translated value is used, and the outer cast gives both
            // branches of the conditional the OutputTypeType type.
            return new MitsubishiOutputType
            {
                AsciiName = value.AsciiName,
                IsStatusRegister = value.IsStatusRegister,
                OutputRegister = value.OutputRegister,
                OutputType = (OutputTypeType)(value.OutputType == null ? 0 : service.Translate<OutputTypeType>(value.OutputType)),
                OutputTypeSpecified = (value.OutputType != null),
                UpdateInterval = value.UpdateInterval
            };
        }

        protected override NhMitsubishiOutputType ServiceToBusiness(IEntityTranslatorService service, MitsubishiOutputType value)
        {
            // A false OutputTypeSpecified restores null, ignoring whatever enum value the service
            // object holds, so a round trip keeps "not set" distinct from the zero value.
            return new NhMitsubishiOutputType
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
