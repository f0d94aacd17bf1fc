/*
 * Converts the data details of a characteristic value in both directions. The four alarm
 * thresholds are copied unchanged both ways. The nullable Speed is carried on the service side as
 * a double plus SpeedSpecified. Errors are wrapped as CommunicationTranslatorException naming the
 * source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    using System;
    using Basics.EntityTranslator.Helpers;
    using Basics.Interfaces.EntityTranslator;
    using SmartCheckV20160713;

    public class NhCharacteristicValueDataDetailsTranslator : EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.CharacteristicValueData.NhCharacteristicValueDataDetails, CharacteristicValueDataDetailsXmlType>
    {
        protected override CharacteristicValueDataDetailsXmlType BusinessToService(IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.Details.CharacteristicValueData.NhCharacteristicValueDataDetails value)
        {
            try
            {
                // A null Speed gives Speed 0.0 and SpeedSpecified false. A Speed of 1500 gives
                // Speed 1500 and SpeedSpecified true.
                return new CharacteristicValueDataDetailsXmlType
                {
                    LowerPreAlarm = value.LowerPreAlarm,
                    LowerMainAlarm = value.LowerMainAlarm,
                    MainAlarm = value.MainAlarm,
                    PreAlarm = value.PreAlarm,
                    Speed = value.Speed ?? default(double),
                    SpeedSpecified = value.Speed != null
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBusinessEntities.BusinessEntities.Details.CharacteristicValueData.NhCharacteristicValueDataDetails)), ex);
            }
        }

        protected override NhBusinessEntities.BusinessEntities.Details.CharacteristicValueData.NhCharacteristicValueDataDetails ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueDataDetailsXmlType value)
        {
            try
            {
                // Speed is taken only when SpeedSpecified is true, so a value sent without the
                // flag comes back as null rather than the number.
                return new NhBusinessEntities.BusinessEntities.Details.CharacteristicValueData.NhCharacteristicValueDataDetails
                {
                    LowerPreAlarm = value.LowerPreAlarm,
                    LowerMainAlarm = value.LowerMainAlarm,
                    MainAlarm = value.MainAlarm,
                    PreAlarm = value.PreAlarm,
                    Speed = value.SpeedSpecified ? value.Speed : (double?) null
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CharacteristicValueDataDetailsXmlType)), ex);
            }
        }
    }
}
