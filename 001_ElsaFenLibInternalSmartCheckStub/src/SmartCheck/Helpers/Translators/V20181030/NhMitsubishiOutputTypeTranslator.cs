/*
 * Converts a Mitsubishi output definition in both directions. Name, status-register flag, register
 * and update interval are copied as they are, and only the optional output type goes through the
 * translator service. There is no try/catch here, so a failure from the service or a null input
 * surfaces as the original exception rather than as a CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

    public class NhMitsubishiOutputTypeTranslator : EntityMapperTranslator<NhMitsubishiOutputType, MitsubishiOutputType>
    {
        protected override MitsubishiOutputType BusinessToService(IEntityTranslatorService service, NhMitsubishiOutputType value)
        {
            var instance = new MitsubishiOutputType
            {
                AsciiName = value.AsciiName,
                IsStatusRegister = value.IsStatusRegister,
                OutputRegister = value.OutputRegister,
            };
            // A missing OutputType skips the service call and leaves default(OutputTypeType) with
            // OutputTypeSpecified false, so readers must check the flag rather than the enum
            // value.
            instance.OutputType = value.OutputType.HasValue
                ? service.Translate<OutputTypeType>(value.OutputType)
                : default(OutputTypeType);
            instance.OutputTypeSpecified = value.OutputType.HasValue;
            instance.UpdateInterval = value.UpdateInterval;

            return instance;
        }

        protected override NhMitsubishiOutputType ServiceToBusiness(IEntityTranslatorService service, MitsubishiOutputType value)
        {
            // The enum is translated only when OutputTypeSpecified is set; otherwise the business
            // OutputType stays null whatever value the field holds.
            var instance = new NhMitsubishiOutputType
            {
                AsciiName = value.AsciiName,
                IsStatusRegister = value.IsStatusRegister,
                OutputRegister = value.OutputRegister,
                OutputType = value.OutputTypeSpecified
                    ? (Basics.Enumerations.OutputType?)service.Translate<Basics.Enumerations.OutputType>(value.OutputType)
                    : null,
                UpdateInterval = value.UpdateInterval,
            };

            return instance;
        }
    }
}
