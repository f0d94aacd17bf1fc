/*
 * Copies the High and Low bounds of an alarm map dimension between the business entity and the
 * V160 service type, building a new object in each direction. No other fields are carried, and the
 * service argument is not used.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    public class NhAlarmMapDimensionTranslator : EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhAlarmMapDimension, SmartCheckV160.AlarmMapDimensionType>
    {
        protected override SmartCheckV160.AlarmMapDimensionType BusinessToService(IEntityTranslatorService service, LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhAlarmMapDimension value)
        {
            try
            {
                // Only High and Low are set. Any failure while reading them, for example a null
                // value, happens inside the try and is rethrown as a
                // CommunicationTranslatorException naming the business type.
                return new SmartCheckV160.AlarmMapDimensionType()
                {
                    High = value.High,
                    Low = value.Low
                };
            }
            catch (System.Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhAlarmMapDimension)), e);
            }
        }

        protected override LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhAlarmMapDimension ServiceToBusiness(IEntityTranslatorService service, SmartCheckV160.AlarmMapDimensionType value)
        {
            try
            {
                // This mirrors the outbound copy, and a failure here is reported with the service
                // type's name instead.
                return new LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhAlarmMapDimension()
                {
                    High = value.High,
                    Low = value.Low
                };
            }
            catch (System.Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckV160.AlarmMapDimensionType)), e);
            }
        }
    }
}
