/*
 * Translates the data details of a characteristic value, meaning its four alarm values and an
 * optional speed, between NhCharacteristicValueDataDetails and
 * CharacteristicValueDataDetailsXmlType. The alarm values are copied directly in both directions.
 * The speed is a nullable double in the business entity and a double plus SpeedSpecified in the
 * contract, and errors are wrapped in CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValueData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhCharacteristicValueDataDetailsTranslator : EntityMapperTranslator<NhCharacteristicValueDataDetails, CharacteristicValueDataDetailsXmlType>
    {
        public NhCharacteristicValueDataDetailsTranslator()
        {
        }

        /// <summary>
        /// A Speed of 1500.0 becomes 1500 with SpeedSpecified true, and a null Speed becomes 0 with
        /// SpeedSpecified false.
        /// </summary>
        protected override CharacteristicValueDataDetailsXmlType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueDataDetails value)
        {
            try
            {
                return new CharacteristicValueDataDetailsXmlType
                {
                    LowerPreAlarm = value.LowerPreAlarm,
                    LowerMainAlarm = value.LowerMainAlarm,
                    MainAlarm = value.MainAlarm,
                    PreAlarm = value.PreAlarm,
                    Speed = value.Speed ?? default,
                    SpeedSpecified = value.Speed != null,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacteristicValueDataDetails)}", e);
            }
        }

        protected override NhCharacteristicValueDataDetails ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueDataDetailsXmlType value)
        {
            try
            {
                var config = new NhCharacteristicValueDataDetails
                {
                    LowerPreAlarm = value.LowerPreAlarm,
                    LowerMainAlarm = value.LowerMainAlarm,
                    MainAlarm = value.MainAlarm,
                    PreAlarm = value.PreAlarm,
                };
                // Only SpeedSpecified decides the result: when it is false the result is null even
                // if Speed holds a number. This matches how BusinessToService writes 0 for a
                // missing speed.
                config.Speed = value.SpeedSpecified ? value.Speed : (double?)null;
                return config;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CharacteristicValueDataDetailsXmlType)}", e);
            }
        }
    }
}
