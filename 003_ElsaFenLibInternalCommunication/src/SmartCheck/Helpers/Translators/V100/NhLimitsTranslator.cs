/*
 * Converts device digital-input limits between the business entity and the V100 service type. On
 * the way out the values are narrowed with Convert.ToSingle, and on the way in they are cast to
 * double. Five limits are mapped field by field with no range checks, and any exception is wrapped
 * in CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using LibBusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using System;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
	public class NhLimitsTranslator
		: EntityMapperTranslator<NhLimits, LimitsType>
	{
		#region Methodes
		protected override LimitsType BusinessToService(IEntityTranslatorService service, NhLimits value)
		{
			try
			{
				// Convert.ToSingle narrows each limit to float, so digits beyond about seven
				// significant figures are dropped. For example, 1234.56789 is sent as about
				// 1234.5679.
				return new LimitsType
				{
					MaximalDigitalInputFrequency = Convert.ToSingle(value.MaximalDigitalInputFrequency),
					MaximalDigitalInputSpeed = Convert.ToSingle(value.MaximalDigitalInputSpeed),
					MaximalDigitalInputVoltage = Convert.ToSingle(value.MaximalDigitalInputVoltage),
					MinimalDigitalInputFrequency = Convert.ToSingle(value.MinimalDigitalInputFrequency),
					MinimalDigitalInputVoltage = Convert.ToSingle(value.MinimalDigitalInputVoltage)
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhLimits)}", ex);
			}
		}
		protected override NhLimits ServiceToBusiness(IEntityTranslatorService service, LimitsType value)
		{
			try
			{
				// Casting to double cannot recover digits already dropped by Convert.ToSingle in
				// BusinessToService. A limit that goes out and comes back can therefore differ
				// slightly from the stored value.
				return new NhLimits
				{
					MaximalDigitalInputFrequency = (double)value.MaximalDigitalInputFrequency,
					MaximalDigitalInputSpeed = (double)value.MaximalDigitalInputSpeed,
					MaximalDigitalInputVoltage = (double)value.MaximalDigitalInputVoltage,
					MinimalDigitalInputFrequency = (double)value.MinimalDigitalInputFrequency,
					MinimalDigitalInputVoltage = (double)value.MinimalDigitalInputVoltage
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(LimitsType)}", ex);
			}
		}
		#endregion
	}
}
