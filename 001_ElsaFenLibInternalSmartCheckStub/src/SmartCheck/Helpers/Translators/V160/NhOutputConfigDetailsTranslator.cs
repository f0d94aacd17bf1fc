/*
 * Converts the output-configuration detail wrapper between the business entity and the V160
 * service type, in both directions. Each direction checks the runtime type of the wrapped Item
 * against three output kinds in a fixed order. The first match is handed to the translator
 * service, which converts it into the counterpart type on the other side. An Item that matches
 * none of the three, including a null Item, ends in an exception, and every failure reaches the
 * caller as a CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

    public class NhOutputConfigDetailsTranslator : EntityMapperTranslator<NhOutputConfigDetails, OutputConfigDetailsXmlType>
    {
        #region [Methods protected]
        protected override OutputConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhOutputConfigDetails value)
        {
            try
            {
                // The first matching is-test wins, so the order of these checks decides the branch
                // whenever an item satisfies more than one of them.
                if (value.Item is NhAnalogAlarmOutput)
                    return new OutputConfigDetailsXmlType()
                    {
                        Item = service.Translate<AnalogAlarmOutputType>(value.Item)
                    };
                if (value.Item is NhAnalogOutput)
                    return new OutputConfigDetailsXmlType()
                    {
                        Item = service.Translate<AnalogOutputType>(value.Item)
                    };
                if (value.Item is NhDigitalOutput)
                    return new OutputConfigDetailsXmlType()
                    {
                        Item = service.Translate<DigitalOutputType>(value.Item)
                    };

                // Reached when Item is null or of an unlisted type. The catch below also catches
                // this exception, so callers see the "Cannot translate" exception with this one as
                // its InnerException.
                throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(NhOutputConfigDetails)));
            }
            catch (System.Exception ex)
            {
                // Also wraps failures from service.Translate and the NullReferenceException thrown
                // when value itself is null.
                throw new CommunicationTranslatorException(string.Format("Cannot translate: {0}", typeof(NhOutputConfigDetails)), ex);
            }
        }
        /// <summary>
        /// Mirrors BusinessToService: it dispatches on the service-side item types and asks the
        /// service for the matching business type.
        /// </summary>
        protected override NhOutputConfigDetails ServiceToBusiness(IEntityTranslatorService service, OutputConfigDetailsXmlType value)
        {
            try
            {
                if (value.Item is AnalogAlarmOutputType)
                    return new NhOutputConfigDetails()
                    {
                        Item = service.Translate<NhAnalogAlarmOutput>(value.Item)
                    };
                if (value.Item is AnalogOutputType)
                    return new NhOutputConfigDetails()
                    {
                        Item = service.Translate<NhAnalogOutput>(value.Item)
                    };
                if (value.Item is DigitalOutputType)
                    return new NhOutputConfigDetails()
                    {
                        Item = service.Translate<NhDigitalOutput>(value.Item)
                    };

                throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(OutputConfigDetailsXmlType)));
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate: {0}", typeof(OutputConfigDetailsXmlType)), ex);
            }
        }
        #endregion
    }
}
