/*
 * Copies the High and Low values of an alarm map dimension between the business entity and the
 * SmartCheck V20221117 service type. There are no nested objects, so the translator service is
 * never called.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using SmartCheckV20221117 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using NhBusinessEntities = ElsaFen.LibInternal.NhBusinessEntities;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
	public class NhAlarmMapDimensionTranslator  : EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhAlarmMapDimension, SmartCheckV20221117.AlarmMapDimensionType>
    {
		protected override SmartCheckV20221117.AlarmMapDimensionType BusinessToService(IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhAlarmMapDimension value)
        {
            try
            {
			    // Builds a new service object from the two values. An exception, such as the
			    // NullReferenceException from a null value, is wrapped in a
			    // CommunicationTranslatorException that names the business type.
			    return new SmartCheckV20221117.AlarmMapDimensionType	
			    {
                    High = value.High,
                    Low = value.Low
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhAlarmMapDimension)), ex);
            }
        }

        protected override NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhAlarmMapDimension ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20221117.AlarmMapDimensionType value)
        {
            try
            {
                // Reverse copy into a new business entity. Failures are wrapped the same way, but
                // the message names the service type.
                return new NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhAlarmMapDimension
                {
                    High = value.High,
                    Low = value.Low
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckV20221117.AlarmMapDimensionType)), ex);
            }
        }
    }
}
