/*
 * Copies the High and Low bounds of an alarm map dimension between the business entity and the
 * service type, one to one in each direction and with no conversion. The alarm map configuration
 * translator reaches it through the translation service for its dimensions. Any exception while
 * building the result is rethrown as a CommunicationTranslatorException that names the source type
 * and keeps the original as the inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhAlarmMapDimensionTranslator : EntityMapperTranslator<NhAlarmMapDimension, AlarmMapDimensionType>
    {
        protected override AlarmMapDimensionType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhAlarmMapDimension value)
        {
            try
            {
                // Neither bound is checked or reordered, so a Low value above High is carried
                // across unchanged.
                return new AlarmMapDimensionType
                {
                    High = value.High,
                    Low = value.Low                  
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhAlarmMapDimension)}", ex);
            }
        }

        protected override NhAlarmMapDimension ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, AlarmMapDimensionType value)
        {
            try
            {
                return new NhAlarmMapDimension
                {
                    High = value.High,
                    Low = value.Low
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(AlarmMapDimensionType)}", ex);
            }
        }
    }
}
