/*
 * Maps Mitsubishi output definitions between NhMitsubishiOutputType and MitsubishiOutputType.
 * AsciiName, IsStatusRegister, OutputRegister and UpdateInterval are copied unchanged. Only the
 * optional OutputType needs the translator service and a Specified flag. Neither method catches
 * exceptions, so a failure in service.Translate reaches the caller unwrapped.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhMitsubishiOutputTypeTranslator :
        EntityMapperTranslator<NhMitsubishiOutputType, MitsubishiOutputType>
    {
        protected override MitsubishiOutputType BusinessToService(IEntityTranslatorService service,
            NhMitsubishiOutputType value)
        {
            // A missing OutputType becomes the enum default with OutputTypeSpecified set to false.
            // It is therefore not serialized, and it reads back as null.
            return new MitsubishiOutputType()
            {
                AsciiName = value.AsciiName,

                IsStatusRegister = value.IsStatusRegister,
                
                OutputRegister = value.OutputRegister,

                OutputType = value.OutputType.HasValue ?
                        service.Translate<OutputTypeType>(value.OutputType) : default(OutputTypeType),

                OutputTypeSpecified = value.OutputType.HasValue,

                UpdateInterval = value.UpdateInterval,
            };
        }

        protected override NhMitsubishiOutputType ServiceToBusiness(IEntityTranslatorService service,
            MitsubishiOutputType value)
        {
            // When OutputTypeSpecified is false, the raw OutputType is ignored and the result is
            // null, even if that raw value is not the default.
            return new NhMitsubishiOutputType()
            {
                AsciiName = value.AsciiName,

                IsStatusRegister = value.IsStatusRegister,
                
                OutputRegister = value.OutputRegister,

                OutputType = value.OutputTypeSpecified ?
                        service.Translate<Basics.Enumerations.OutputType>(value.OutputType) :
                        default(Basics.Enumerations.OutputType?),
                
                UpdateInterval = value.UpdateInterval,
            };
        }
    }
}
