/*
 * Translates an oil life time estimate between the business entity and the service type. OilType,
 * Comment and RuntimeCorrection are copied directly. The torque correction and the temperature
 * channel are converted through the translation service. The torque correction is translated only
 * when present, while the temperature channel is passed to the service in every case. Failures are
 * wrapped in a CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{

	public class NhCharacValueCalculationOilLifeTimeEstimateTranslator :
		EntityMapperTranslator<NhCharacValueCalculationOilLifeTimeEstimate, 
			OilLifeTimeEstimateType>
	{
		protected override OilLifeTimeEstimateType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationOilLifeTimeEstimate value)
		{
			try
			{
				// The temperature channel uses the same dimension service type as the dimensions
				// of a load duration distribution.
				return new OilLifeTimeEstimateType
				{
					TorqueCorrection = value.TorqueCorrection != null ? service.Translate<TorqueCorrectionType>(value.TorqueCorrection) : null,
					OilType = value.OilType,
					TemperatureChannel = service.Translate<LddDimensionType>(value.TemperatureChannel),
                    Comment = value.Comment,
                    RuntimeCorrection = value.RuntimeCorrection
                };
            }
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationOilLifeTimeEstimate)}", ex);
			}
		}

		protected override NhCharacValueCalculationOilLifeTimeEstimate ServiceToBusiness(IEntityTranslatorService service, OilLifeTimeEstimateType value)
		{
			try
			{
				// The reverse direction keeps the same rule: a null torque correction stays null,
				// and the temperature channel is always handed to the service.
				return new NhCharacValueCalculationOilLifeTimeEstimate
				{
					TorqueCorrection = value.TorqueCorrection != null ? service.Translate<NhTorqueCorrection>(value.TorqueCorrection) : null,
					OilType = value.OilType,
					TemperatureChannel = service.Translate<NhLddDimension>(value.TemperatureChannel),
                    Comment = value.Comment,
                    RuntimeCorrection = value.RuntimeCorrection
                };
            }
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(OilLifeTimeEstimateType)}", ex);
			}
		}
	}

}
