/*
 * Translates measured characteristic value data details between NhCharacteristicValueDataDetails
 * and CharacteristicValueDataDetailsXmlType. The four alarm levels are copied straight through in
 * both directions. The nullable Speed is carried as a double plus SpeedSpecified. Exceptions are
 * wrapped in CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValueData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhCharacteristicValueDataDetailsTranslator : EntityMapperTranslator<NhCharacteristicValueDataDetails, CharacteristicValueDataDetailsXmlType>
    {
        /// <summary>
        /// A null Speed becomes 0 with SpeedSpecified false, so absence stays distinct from a real
        /// speed of 0. For example, Speed 1480.5 gives Speed 1480.5 with SpeedSpecified true.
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
                    Speed = value.Speed ?? default(double),
                    SpeedSpecified = (value.Speed != null)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacteristicValueDataDetails)}", ex);
            }
        }

        /// <summary>
        /// Speed is restored only when SpeedSpecified is true, so a contract value of 0 with the
        /// flag false reads back as null, not 0.
        /// </summary>
        protected override NhCharacteristicValueDataDetails ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueDataDetailsXmlType value)
        {
            try
            {
                return new NhCharacteristicValueDataDetails
                {
                    LowerPreAlarm = value.LowerPreAlarm,
                    LowerMainAlarm = value.LowerMainAlarm,
                    MainAlarm = value.MainAlarm,
                    PreAlarm = value.PreAlarm,

                    Speed = value.SpeedSpecified ? value.Speed : null as double?
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CharacteristicValueDataDetailsXmlType)}", ex);
            }
        }
    }
}
