/*
 * Converts intended-use flags between the business entity, where each flag is a nullable bool, and
 * the SmartCheck V20160713 service type, where each flag is a plain bool paired with a Specified
 * bool. The two overrides mirror each other, so a null flag round-trips as unset rather than as
 * false.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
	public class NhSpecificationIntendedUseTranslator : EntityMapperTranslator<NhSpecificationIntendedUse, SmartCheckStub.SmartCheckV20160713.IntendedUseType>
	{
		protected override SmartCheckStub.SmartCheckV20160713.IntendedUseType BusinessToService(IEntityTranslatorService service, NhSpecificationIntendedUse value)
		{
			try
			{
				// For example, Demodulation null yields Demodulation false with
				// DemodulationSpecified false, while Demodulation true yields true with
				// DemodulationSpecified true.
				return new SmartCheckStub.SmartCheckV20160713.IntendedUseType
				{
					Demodulation = value.Demodulation.GetValueOrDefault(),
					DemodulationSpecified = value.Demodulation.HasValue,
					DigitalInput = value.DigitalInput.GetValueOrDefault(),
					DigitalInputSpecified = value.DigitalInput.HasValue,
					Raw = value.Raw.GetValueOrDefault(),
					RawSpecified = value.Raw.HasValue
				};
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckStub.SmartCheckV20160713.AlarmDataType)), e);
			}
		}
		protected override NhSpecificationIntendedUse ServiceToBusiness(IEntityTranslatorService service, SmartCheckStub.SmartCheckV20160713.IntendedUseType value)
		{
			try
			{
				// The Specified flag, not the bool itself, decides presence: Specified false gives
				// null even when the value is true.
				return new NhSpecificationIntendedUse
				{
					Demodulation = value.DemodulationSpecified ? new bool?(value.Demodulation) : null,
					DigitalInput = value.DigitalInputSpecified ? new bool?(value.DigitalInput) : null,
					Raw = value.RawSpecified ? new bool?(value.Raw) : null
				};
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckStub.SmartCheckV20160713.AlarmDataType)), e);
			}
		}
	}
}
