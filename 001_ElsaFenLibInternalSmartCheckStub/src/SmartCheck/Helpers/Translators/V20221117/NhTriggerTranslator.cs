using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    /// <summary>
    /// Maps a trigger, with optional audit dates and users and a measurement config reference.
    /// </summary>
    public class NhTriggerTranslator : EntityMapperTranslator<NhTrigger, TriggerType>
    {
        #region Methods

        /// <summary>
        ///     Translates the business object to the respective service object.
        /// </summary>
        /// <param name="service">Instance of the translator service interface.</param>
        /// <param name="value">Business object to translate.</param>
        /// <returns>Translated service object.</returns>
        protected override TriggerType BusinessToService(IEntityTranslatorService service, NhTrigger value)
        {
            // Failures are wrapped as translation errors.
            try
            {
                // Each optional date is written as its default value with Specified set to false,
                // so the serializer leaves it out. Null user and config Guids become null strings.
                return new TriggerType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? default,
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? default,
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    MeasurementConfig = value.MeasurementConfigGuid?.ToString(),
                    Name = value.Name,
                    TriggerDetails = service.Translate<TriggerDetailsXmlType>(value.TriggerDetailsObject)
                };
            }
            catch (Exception e)
            {
                // The message names the business type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrigger)}", e);
            }
        }

        /// <summary>
        ///     Translates the service object to the respective business object.
        /// </summary>
        /// <param name="service">Instance of the translator service interface.</param>
        /// <param name="value">Service object to translate.</param>
        /// <returns>Translated business object.</returns>
        protected override NhTrigger ServiceToBusiness(IEntityTranslatorService service, TriggerType value)
        {
            // Wraps failures, including Guid parse errors.
            try
            {
                // Optional dates, users and the measurement config go back to null when absent,
                // matching the writing side, which allows null.
                return new NhTrigger
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    MeasurementConfigGuid = value.MeasurementConfig != null ? new Guid(value.MeasurementConfig) : (Guid?)null,
                    Name = value.Name,
                    TriggerDetailsObject = service.Translate<NhTriggerDetails>(value.TriggerDetails)
                };

            }
            catch (Exception e)
            {
                // The message names the service type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TriggerType)}", e);
            }
        }

        #endregion

    }
}
