/*
 * Converts a digital output between NhDigitalOutput and DigitalOutputType. Logic is copied as is.
 * The output kind is handed to the translator service, which maps between
 * DigitalOutputTypeOutputType and the Basics.Enumerations DigitalOutput type. Failures are
 * rethrown as a CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.Basics.Exceptions;
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
	public class NhDigitalOutputTranslator : EntityMapperTranslator<NhDigitalOutput,DigitalOutputType>
	{
		///<inheritdoc/>
		protected override DigitalOutputType BusinessToService(IEntityTranslatorService service, NhDigitalOutput value)
		{
			try
			{
				// OutputType goes through service.Translate because the two sides use different
				// types, while Logic is assigned directly.
				return new DigitalOutputType()
				{ 
					Logic = value.Logic,
					OutputType = service.Translate<global::ElsaFen.LibInternal.Communication.SmartCheckV100.DigitalOutputTypeOutputType>(value.OutputType),
				};
			}
			catch(Exception e)
			{
				throw new CommunicationTranslatorException(
					string.Format("Cannot translate {0}", typeof(NhDigitalOutput)),
					e);
			}
		}
	
		///<inheritdoc/>
		protected override NhDigitalOutput ServiceToBusiness(IEntityTranslatorService service, DigitalOutputType value) 
		{
			try
			{
				// Translates OutputType back, with the generic argument naming the business type
				// DigitalOutput.
				return new NhDigitalOutput()
				{ 
					Logic = value.Logic,
					OutputType = service.Translate<global::ElsaFen.LibInternal.Basics.Enumerations.DigitalOutput>(value.OutputType),
				};
			}
			catch(Exception e)
			{
				throw new CommunicationTranslatorException(
					string.Format("Cannot translate {0}", typeof(DigitalOutputType)),
					e);
			}
		}	
	}/*End of class NhDigitalOutputTranslator*/
}/*End of namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100*/
