/*
 * Copies a Mitsubishi output definition between business and service form field by field. The
 * translator service is used only for the OutputType enumeration. Neither method catches
 * exceptions, so errors from the service or from member access reach the caller unwrapped.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhMitsubishiOutputTypeTranslator : EntityMapperTranslator<NhMitsubishiOutputType, MitsubishiOutputType>
    {
        protected override MitsubishiOutputType BusinessToService(IEntityTranslatorService service, NhMitsubishiOutputType value)
        {
            // A null OutputType is sent as enum value 0 with OutputTypeSpecified false. When a
            // value is present, it is translated, cast to int and cast back to OutputTypeType,
            // which leaves the enumeration value unchanged.
            return new MitsubishiOutputType
            {
                AsciiName = value.AsciiName,
                IsStatusRegister = value.IsStatusRegister,
                OutputRegister = value.OutputRegister,
                OutputType = (OutputTypeType)(value.OutputType.HasValue ? (int)service.Translate<OutputTypeType>(value.OutputType) : 0),
                OutputTypeSpecified = value.OutputType.HasValue,
                UpdateInterval = value.UpdateInterval
            };
        }

        protected override NhMitsubishiOutputType ServiceToBusiness(IEntityTranslatorService service, MitsubishiOutputType value)
        {
            // OutputType is translated only when OutputTypeSpecified is set, and is null
            // otherwise. A 0 sent without the flag therefore does not turn into a real output
            // type.
            return new NhMitsubishiOutputType
            {
                AsciiName = value.AsciiName,
                IsStatusRegister = value.IsStatusRegister,
                OutputRegister = value.OutputRegister,
                OutputType = (value.OutputTypeSpecified) ? service.Translate<Basics.Enumerations.OutputType>(value.OutputType) : (Basics.Enumerations.OutputType?)null,
                UpdateInterval = value.UpdateInterval
            };
        }
    }
}
