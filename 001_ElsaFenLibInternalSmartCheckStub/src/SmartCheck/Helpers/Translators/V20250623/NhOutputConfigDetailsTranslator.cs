/*
 * Converts the output configuration details wrapper, whose single Item may be an analog alarm
 * output, an analog output or a digital output, between business and contract form. Each direction
 * tests Item against the three types in a fixed order, asks the translator service for the
 * matching type on the other side and returns a new wrapper that holds it. An Item of any other
 * type, or a null one, ends in an exception that is wrapped with the name of the type being
 * translated.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
	public class NhOutputConfigDetailsTranslator : EntityMapperTranslator<NhOutputConfigDetails, OutputConfigDetailsXmlType>
	{
		protected override OutputConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhOutputConfigDetails value)
		{
			try
			{
				// The first matching test returns at once, so if an item passed more than one of
				// these tests, the earlier branch would decide its target type.
				if (value.Item is NhAnalogAlarmOutput)
				{
					return new OutputConfigDetailsXmlType
					{
						Item = service.Translate<AnalogAlarmOutputType>(value.Item)
					};
				}

				if (value.Item is NhAnalogOutput)
				{
					return new OutputConfigDetailsXmlType
					{
						Item = service.Translate<AnalogOutputType>(value.Item)
					};
				}

				if (value.Item is NhDigitalOutput)
				{
					return new OutputConfigDetailsXmlType
					{
						Item = service.Translate<DigitalOutputType>(value.Item)
					};
				}

				throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhOutputConfigDetails)}");
			}
			catch (Exception inner)
			{
				throw new CommunicationTranslatorException($"Cannot translate: {typeof(NhOutputConfigDetails)}", inner);
			}
		}

		protected override NhOutputConfigDetails ServiceToBusiness(IEntityTranslatorService service, OutputConfigDetailsXmlType value)
		{
			try
			{
				if (value.Item is AnalogAlarmOutputType)
				{
					var output = new NhOutputConfigDetails
					{
						Item = service.Translate<NhAnalogAlarmOutput>(value.Item)
					};

					return output;
				}

				if (value.Item is AnalogOutputType)
				{
					var output = new NhOutputConfigDetails
					{
						Item = service.Translate<NhAnalogOutput>(value.Item)
					};
					return output;
				}

				if (value.Item is DigitalOutputType)
				{
					var output = new NhOutputConfigDetails
					{
						Item = service.Translate<NhDigitalOutput>(value.Item)
					};
					return output;
				}

				// Reaching this point means no branch matched. The catch below rewraps this
				// exception, so the outer message is the generic one.
				throw new CommunicationTranslatorException($"No choice for translator: {typeof(OutputConfigDetailsXmlType)}");
			}
			catch (Exception inner)
			{
				throw new CommunicationTranslatorException($"Cannot translate: {typeof(OutputConfigDetailsXmlType)}", inner);
			}
		}
	}
}
