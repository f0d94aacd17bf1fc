/*
 * Maps an analog output channel by translating its default output configuration between
 * NhOutputConfigDetails and OutputConfigDetailsXmlType through the translator service.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
	public class NhAnalogOutputChannelTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhAnalogOutputChannel, AnalogOutputChannelType>
	{
		protected override AnalogOutputChannelType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhAnalogOutputChannel value)
		{
			try
			{
				return new AnalogOutputChannelType
				{
					DefaultOutputConfig = service.Translate<OutputConfigDetailsXmlType>(value.DefaultOutputConfig)
				};
			}
			catch (System.Exception e)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhAnalogOutputChannel)), e);
			}
		}

		protected override NhAnalogOutputChannel ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, AnalogOutputChannelType value)
		{
			try
			{
				return new NhAnalogOutputChannel
				{
					DefaultOutputConfig = service.Translate<NhOutputConfigDetails>(value.DefaultOutputConfig)
				};
			}
			catch (System.Exception e)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(AnalogOutputChannelType)), e);
			}
		}
	}
}
