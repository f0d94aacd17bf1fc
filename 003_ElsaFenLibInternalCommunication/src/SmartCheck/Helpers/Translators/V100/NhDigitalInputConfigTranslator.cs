/*
 * Converts a digital input configuration between NhDigitalInputConfig and DigitalInputConfigType.
 * It copies the logic, the thresholds and the pulses per revolution. Any failure is wrapped in a
 * CommunicationTranslatorException that names the source type.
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
	public class NhDigitalInputConfigTranslator : EntityMapperTranslator<NhDigitalInputConfig,DigitalInputConfigType>
	{
		///<inheritdoc/>
		protected override DigitalInputConfigType BusinessToService(IEntityTranslatorService service, NhDigitalInputConfig value)
		{
			try
			{
				// Hysteresis and SignalThreshold pass through Convert.ToSingle, so they are held
				// at single precision. A null PulsesPerRevolution is sent as 0 with
				// PulsesPerRevolutionSpecified false, and a value of 7 is sent as 7 with the flag
				// true.
				return new DigitalInputConfigType()
				{ 
					Hysteresis = System.Convert.ToSingle(value.Hysteresis),
					Logic = value.Logic,
					PulsesPerRevolution = value.PulsesPerRevolution ?? default(int),
					PulsesPerRevolutionSpecified = value.PulsesPerRevolution != null,
					SignalThreshold = System.Convert.ToSingle(value.SignalThreshold),
				};
			}
			catch(Exception e)
			{
				throw new CommunicationTranslatorException(
					string.Format("Cannot translate {0}", typeof(NhDigitalInputConfig)),
					e);
			}
		}
	
		///<inheritdoc/>
		protected override NhDigitalInputConfig ServiceToBusiness(IEntityTranslatorService service, DigitalInputConfigType value) 
		{
			try
			{
				// PulsesPerRevolution is read only when its Specified flag is set, so the 0
				// written for a missing value comes back as null rather than 0.
				return new NhDigitalInputConfig()
				{ 
					Hysteresis = value.Hysteresis,
					Logic = value.Logic,
					PulsesPerRevolution = value.PulsesPerRevolutionSpecified ?  (int?)value.PulsesPerRevolution : default(int?),
					SignalThreshold = value.SignalThreshold,
				};
			}
			catch(Exception e)
			{
				throw new CommunicationTranslatorException(
					string.Format("Cannot translate {0}", typeof(DigitalInputConfigType)),
					e);
			}
		}	
	}/*End of class NhDigitalInputConfigTranslator*/
}/*End of namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100*/
