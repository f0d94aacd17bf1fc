/*
 * Copies the high and low bounds of one alarm map dimension between the business entity and the
 * service type, unchanged in both directions. It calls no other translator and does no range
 * checking, so a Low above High passes through as given. A failure, such as a null input, is
 * rethrown as a CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhAlarmMapDimensionTranslator : EntityMapperTranslator<NhAlarmMapDimension, AlarmMapDimensionType>
    {
        protected override AlarmMapDimensionType BusinessToService(IEntityTranslatorService service, NhAlarmMapDimension value)
        {
            try
            {
                return new AlarmMapDimensionType
                {
                    High = value.High,
                    Low = value.Low,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhAlarmMapDimension)), ex);
            }
        }

        protected override NhAlarmMapDimension ServiceToBusiness(IEntityTranslatorService service, AlarmMapDimensionType value)
        {
            try
            {
                // The reverse mapping is symmetric, so a dimension translated out and back keeps
                // both bounds.
                return new NhAlarmMapDimension()
                {
                    High = value.High,
                    Low = value.Low
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(AlarmMapDimensionType)), ex);
            }
        }
    }
}
