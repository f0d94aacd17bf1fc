/*
 * Copies the three alarm and peak-count fields of an averages entity straight across between the
 * business type and the SmartCheck V20250623 service type, with no nested translation through the
 * service. Both directions are symmetric, so a round trip returns the same field values.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using EntityTranslatorService = ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
	public class NhAveragesTranslator : EntityMapperTranslator<NhAverages, SmartCheckStub.SmartCheckV20250623.AveragesType>
	{
		protected override SmartCheckStub.SmartCheckV20250623.AveragesType BusinessToService(EntityTranslatorService service, NhAverages value)
		{
			try
			{
				return new SmartCheckStub.SmartCheckV20250623.AveragesType()
				{
				MainAlarm = value.MainAlarm,
					NoHighestPeaks = value.NoHighestPeaks,
					PreAlarm = value.PreAlarm,
				};
			}
			catch (Exception ex)
			{
				// Any failure, such as a null value dereferenced in the initializer, is rethrown
				// as a translator exception that names the source type and keeps the original as
				// its inner exception.
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhAverages)), ex);
			}
		}

		
		protected override NhAverages ServiceToBusiness(EntityTranslatorService service, SmartCheckStub.SmartCheckV20250623.AveragesType value)
		{
			try
			{
				return new NhAverages()
				{
					MainAlarm = value.MainAlarm,
					NoHighestPeaks = value.NoHighestPeaks,
					PreAlarm = value.PreAlarm,
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckStub.SmartCheckV20250623.AveragesType)), ex);
			}
		}
	}
}
