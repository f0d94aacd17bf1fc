/*
 * Maps oil change data between NhOilChange and OilChangeType. The previous equivalent temperature
 * and the date of the last oil change are optional. They are nullable on the business side and
 * travel as a value plus a Specified flag on the service side, while OverlapHours is copied
 * directly. Failures in either direction are rewrapped in a CommunicationTranslatorException
 * naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    /// <summary>
    /// Translator for <see cref="NhOilChange"/>
    /// </summary>
    public class NhOilChangeTranslator : EntityMapperTranslator<NhOilChange, OilChangeType>
    {
        #region Protected Method

        /// <summary>
        /// The business to service.
        /// </summary>
        /// <param name="service">
        /// The service.
        /// </param>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// service translated from business
        /// </returns>
        protected override OilChangeType BusinessToService(IEntityTranslatorService service, NhOilChange value)
        {
            var result = default(OilChangeType);

            try
            {
                // An unset temperature goes out as 0 with its flag false, while a measured 0 goes
                // out as 0 with its flag true. Likewise, a missing LastOilChange is sent as
                // DateTime.MinValue with LastOilChangeSpecified false.
                result = new OilChangeType
                {
                    PreviousEquivalentTemperature = value.PreviousEquivalentTemperature.GetValueOrDefault(),
                    PreviousEquivalentTemperatureSpecified = value.PreviousEquivalentTemperature.HasValue,
                    LastOilChange = value.LastOilChange.GetValueOrDefault(),
                    LastOilChangeSpecified = value.LastOilChange.HasValue,
                    OverlapHours = value.OverlapHours
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhOilChange)), exception);
            }

            return result;
        }

        /// <summary>
        /// The service to business.
        /// </summary>
        /// <param name="service">
        /// The service.
        /// </param>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// business translated from service
        /// </returns>
        protected override NhOilChange ServiceToBusiness(IEntityTranslatorService service, OilChangeType value)
        {
            var result = default(NhOilChange);

            try
            {
                // The Specified flags choose between the value and null, so 0 with its flag false
                // becomes null again. The casts to float? and DateTime? give the conditional a
                // nullable type so that null is a valid branch.
                result = new NhOilChange
                {
                    PreviousEquivalentTemperature = value.PreviousEquivalentTemperatureSpecified ? (float?)value.PreviousEquivalentTemperature : null,
                    LastOilChange = value.LastOilChangeSpecified ? (DateTime?)value.LastOilChange : null,
                    OverlapHours = value.OverlapHours
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(OilChangeType)), exception);
            }

            return result;
        }
        #endregion
    }
}
