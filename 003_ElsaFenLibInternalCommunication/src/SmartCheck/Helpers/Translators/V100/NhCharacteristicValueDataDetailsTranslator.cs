using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValueData;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using System;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    /// <summary>
    /// Translator calss. Translate business object CharacteristicValueDataDetailsType and service object CharacteristicValueDataDetails.
    /// </summary>
    public class NhCharacteristicValueDataDetailsTranslator : EntityMapperTranslator<NhCharacteristicValueDataDetails, CharacteristicValueDataDetailsXmlType>
    {
        /// <summary>
        /// Entity translation from a business object.
        /// </summary>
        /// <param name="service">Entity translator service.</param>
        /// <param name="value">Object to be translated.</param>
        /// <returns>Translated object.</returns>
        protected override CharacteristicValueDataDetailsXmlType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueDataDetails value)
        {
            // Speed is nullable in the business entity. Null is sent as 0 with SpeedSpecified
            // false; otherwise the value is narrowed to float, so precision can be lost, for
            // example 1234.56789012 becomes about 1234.568.
            try
            {
                //V1.2 = LA V1.6
                return new CharacteristicValueDataDetailsXmlType
                {
                    LowerPreAlarm = value.LowerPreAlarm,
                    MainAlarm = value.MainAlarm,
                    PreAlarm = value.PreAlarm,
                    Speed = Convert.ToSingle(value.Speed ?? default),
                    SpeedSpecified = value.Speed != null
                };
            }
            catch (Exception e)
            {
                // Conversion failures are rethrown as a translation exception that keeps the
                // original as inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacteristicValueDataDetails)}", e);
            }
        }

        /// <summary>
        /// Entity translation from a service object.
        /// </summary>
        /// <param name="service">Entity translator service.</param>
        /// <param name="value">Object to be translated.</param>
        /// <returns>Translated object.</returns>
        protected override NhCharacteristicValueDataDetails ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueDataDetailsXmlType value)
        {
            // The three alarm values are copied directly in both directions. Speed becomes null
            // whenever SpeedSpecified is false, whatever number the message holds.
            try
            {
                // The float Speed widens to double without loss, but it does not restore any
                // digits that were dropped when the value was sent out.
                return new NhCharacteristicValueDataDetails
                {
                    LowerPreAlarm = value.LowerPreAlarm,
                    MainAlarm = value.MainAlarm,
                    PreAlarm = value.PreAlarm,
                    Speed = value.SpeedSpecified ? (double?)value.Speed : null
                };
            }
            catch (Exception e)
            {
                // Failures are reported with the message type's name so the failing direction is
                // clear.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CharacteristicValueDataDetailsXmlType)}", e);
            }
        }
    }
}
