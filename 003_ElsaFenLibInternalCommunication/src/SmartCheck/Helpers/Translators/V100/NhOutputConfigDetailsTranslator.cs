/*
 * Maps output configuration details between NhOutputConfigDetails and OutputConfigDetailsXmlType.
 * The wrapper carries a single Item, and each direction tests it against three output kinds in a
 * fixed order: alarm analog, then analog, then digital. On the first match it returns a new
 * wrapper around the item, translated by the service. When no test matches, including when Item is
 * null, the thrown exception is caught and rewrapped with a message naming the source type.
 */
namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    #region Using

    using System;
    using ElsaFen.LibInternal.Basics.Exceptions;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Communication.SmartCheckV100;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

    #endregion

    public class NhOutputConfigDetailsTranslator : EntityMapperTranslator<NhOutputConfigDetails, OutputConfigDetailsXmlType>
    {
        protected override OutputConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhOutputConfigDetails value)
        {
            try
            {
                // The first matching test wins, and each branch returns at once, so at most one
                // nested translation runs per call.
                if (value.Item is NhAnalogAlarmOutput)
                {
                    return new OutputConfigDetailsXmlType()
                    {
                        Item = service.Translate<AnalogAlarmOutputType>(value.Item)
                    };
                }
                if (value.Item is NhAnalogOutput)
                {
                    return new OutputConfigDetailsXmlType()
                    {
                        Item = service.Translate<AnalogOutputType>(value.Item)
                    };
                }
                if (value.Item is NhDigitalOutput)
                {
                    return new OutputConfigDetailsXmlType()
                    {
                        Item = service.Translate<DigitalOutputType>(value.Item)
                    };
                }
                
                // This is reached only when Item is none of the three kinds. The catch below wraps
                // it, so the caller sees 'Cannot translate' with this exception as the inner one.
                throw new CommunicationTranslatorException( $"No choice for translator: {typeof(NhOutputConfigDetails)}");
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException( $"Cannot translate: {typeof(NhOutputConfigDetails)}",ex);
            }
        }

        protected override NhOutputConfigDetails ServiceToBusiness(IEntityTranslatorService service, OutputConfigDetailsXmlType value)
        {
            try
            {
                // The reverse direction uses the same order of checks: AnalogAlarmOutputType, then
                // AnalogOutputType, then DigitalOutputType, each translated to the matching
                // business class.
                if (value.Item is AnalogAlarmOutputType)
                {
                    return new NhOutputConfigDetails()
                    {
                        Item = service.Translate<NhAnalogAlarmOutput>(value.Item)
                    };
                }
                if (value.Item is AnalogOutputType)
                {
                    return new NhOutputConfigDetails()
                    {
                        Item = service.Translate<NhAnalogOutput>(value.Item)
                    };
                }
                if (value.Item is DigitalOutputType)
                {
                    return new NhOutputConfigDetails()
                    {
                        Item = service.Translate<NhDigitalOutput>(value.Item)
                    };
                }
                
                // A null or unrecognised service Item ends here and is rewrapped by the catch,
                // just as in BusinessToService.
                throw new CommunicationTranslatorException( $"No choice for translator: {typeof(OutputConfigDetailsXmlType)}");
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException( $"Cannot translate: {typeof(OutputConfigDetailsXmlType)}",ex);
            }
        }
    }
}
