/*
 * Maps an analog output channel between the business entity and the V160 service type by carrying
 * its single DefaultOutputConfig across. Each direction hands that nested configuration to
 * service.Translate with the target type, NhOutputConfigDetails on the business side and
 * OutputConfigDetailsXmlType on the service side. Any exception is wrapped in a
 * CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    public class NhAnalogOutputChannelTranslator : EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogOutputChannel, SmartCheckV160.AnalogOutputChannelType>
    {
        protected override SmartCheckV160.AnalogOutputChannelType BusinessToService(IEntityTranslatorService service, LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogOutputChannel value)
        {
            try
            {
                return new SmartCheckV160.AnalogOutputChannelType()
                {
                    DefaultOutputConfig = service.Translate<LibInternal.SmartCheckStub.SmartCheckV160.OutputConfigDetailsXmlType>(value.DefaultOutputConfig),
                };
            }
            catch (System.Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogOutputChannel)), e);
            }
        }

        protected override LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogOutputChannel ServiceToBusiness(IEntityTranslatorService service, SmartCheckV160.AnalogOutputChannelType value)
        {
            try
            {
                return new LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogOutputChannel()
                {
                    DefaultOutputConfig = service.Translate<LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhOutputConfigDetails>(value.DefaultOutputConfig),
                };
            }
            catch (System.Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckV160.AnalogOutputChannelType)), e);
            }
        }
    }
}
