/*
 * Converts the details attached to a characteristic value data point between business and service
 * form. The four alarm thresholds are copied unchanged in both directions. Only the speed is
 * optional: it is a double? on the business side and a value plus SpeedSpecified on the service
 * side. Errors in either direction are wrapped in CommunicationTranslatorException.
 */
using System;

using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValueData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    /// <summary>
    /// Nh characteristic value data details translator class.
    /// </summary>
    public class NhCharacteristicValueDataDetailsTranslator :
        LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator
        <NhCharacteristicValueDataDetails, CharacteristicValueDataDetailsXmlType>
    {
        #region Protected Methods

        /// <inheritdoc />
        protected override CharacteristicValueDataDetailsXmlType BusinessToService(
            IEntityTranslatorService service,
            NhCharacteristicValueDataDetails value)
        {
            try
            {
                // A null Speed gives 0.0 with SpeedSpecified false. A real measured speed of 0.0
                // has the flag true, so it can still be told apart from no speed.
                return new CharacteristicValueDataDetailsXmlType()
                {
                    LowerPreAlarm = value.LowerPreAlarm,
                    LowerMainAlarm = value.LowerMainAlarm,
                    MainAlarm = value.MainAlarm,
                    PreAlarm = value.PreAlarm,
                    Speed = value.Speed.GetValueOrDefault(),
                    SpeedSpecified = value.Speed.HasValue
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhCharacteristicValueDataDetails)}",
                    e);
            }
        }

        /// <inheritdoc />
        protected override NhCharacteristicValueDataDetails ServiceToBusiness(
            IEntityTranslatorService service,
            CharacteristicValueDataDetailsXmlType value)
        {
            try
            {
                // When SpeedSpecified is false the Speed field is discarded, so Speed 12.5 with
                // the flag false yields null here. Nothing is parsed in this direction, so the
                // main failure left is a null value argument, whose NullReferenceException the
                // catch wraps.
                return new NhCharacteristicValueDataDetails()
                {
                    LowerPreAlarm = value.LowerPreAlarm,
                    LowerMainAlarm = value.LowerMainAlarm,
                    MainAlarm = value.MainAlarm,
                    PreAlarm = value.PreAlarm,
                    Speed = value.SpeedSpecified ? value.Speed : (double?)null
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(CharacteristicValueDataDetailsXmlType)}",
                    e);
            }
        }

        #endregion
    }
}
