/*
 * Copies the High and Low bounds of one alarm map dimension between NhAlarmMapDimension and
 * AlarmMapDimensionType, with no conversion beyond the property assignments themselves.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhAlarmMapDimensionTranslator : EntityMapperTranslator<NhAlarmMapDimension, AlarmMapDimensionType>
    {
        /// <summary>
        /// If value is null, reading High throws inside the try. That exception is rethrown as a
        /// CommunicationTranslatorException naming NhAlarmMapDimension, with the original kept as
        /// the inner exception.
        /// </summary>
        protected override AlarmMapDimensionType BusinessToService(IEntityTranslatorService service, NhAlarmMapDimension value)
        {
            try
            {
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

        /// <summary>
        /// Mirrors BusinessToService, and a failure here names AlarmMapDimensionType in the
        /// message.
        /// </summary>
        protected override NhAlarmMapDimension ServiceToBusiness(IEntityTranslatorService service, AlarmMapDimensionType value)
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
