/*
 * Converts an analog output between the business entity and the service contract type. The runtime
 * type of Item picks a current branch or a voltage branch; in either one the service translates
 * the item, and Offset and Scaling are copied unchanged. Any other item, or a null one, raises a
 * no-choice exception inside the try, which the catch rewraps as 'Cannot translate' naming the
 * source type.
 */
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhAnalogOutputTranslator :
        ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<
            ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogOutput, 
            AnalogOutputType>
    {
        protected override AnalogOutputType BusinessToService(
                ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, 
                NhAnalogOutput value)
        {
            try
            {
                // Outbound, an NhOutputCurrent item becomes an OutputCurrentType and an
                // NhOutputVoltage item becomes an OutputVoltageType; a null Item fails both is
                // checks.
                if (value.Item is NhOutputCurrent)
                {
                    return new AnalogOutputType
                    {
                        Item = service.Translate<OutputCurrentType>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling
                    };
                }
                if (value.Item is NhOutputVoltage)
                {
                    return new AnalogOutputType
                    {
                        Item = service.Translate<OutputVoltageType>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling
                    };
                }
                // Thrown inside the try, so the caller sees it only as the inner exception of the
                // wrapping exception below.
                throw new CommunicationTranslatorException(
                    string.Format(
                        "No choice for translator: {0}",
                        typeof(NhAnalogOutput)));
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}", 
                        typeof(NhAnalogOutput)), 
                    ex);
            }
        }
        
        protected override NhAnalogOutput ServiceToBusiness(
                ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, 
                AnalogOutputType value)
        {
            try
            {
                // Inbound, the service item's runtime type picks NhOutputCurrent or
                // NhOutputVoltage in the same way, with Offset and Scaling again copied as they
                // are.
                if (value.Item is OutputCurrentType)
                {
                    return new NhAnalogOutput
                    {
                        Item = service.Translate<NhOutputCurrent>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling
                    };
                }
                if (value.Item is OutputVoltageType)
                {
                    return new NhAnalogOutput
                    {
                        Item = service.Translate<NhOutputVoltage>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling
                    };
                }
                // Likewise caught at once and rewrapped under the service type's name.
                throw new CommunicationTranslatorException(
                    string.Format(
                        "No choice for translator: {0}",
                        typeof(AnalogOutputType)));
            }
            catch (Exception ex)
            {
                // The original exception is kept as inner exception, whether it came from the item
                // translation or from the no-choice check.
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}", 
                        typeof(AnalogOutputType)), 
                    ex);
            }
        }
    }
}
