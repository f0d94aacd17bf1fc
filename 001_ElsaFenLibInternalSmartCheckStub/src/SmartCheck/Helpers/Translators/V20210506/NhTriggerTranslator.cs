using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    /// <summary>
    ///     Class to enable translation from <see cref="NhTrigger" /> to TriggerType
    /// </summary>
    public class NhTriggerTranslator : EntityMapperTranslator<NhTrigger, TriggerType>
    {
        /// <summary>
        ///     Function to implement the translation in the base class
        /// </summary>
        /// <param name="service">
        ///     <see cref="IEntityTranslatorService" />
        /// </param>
        /// <param name="value">
        ///     <see cref="NhTrigger" />
        /// </param>
        /// <returns>
        ///     Translated TriggerType
        /// </returns>
        protected override TriggerType BusinessToService(IEntityTranslatorService service, NhTrigger value)
        {
            // Any exception from a property read, a Guid conversion or the nested details
            // translation is wrapped here, so callers only ever see a
            // CommunicationTranslatorException with the original as inner exception.
            try
            {
                // Nullable dates become a value plus a Specified flag: a null date is sent as
                // DateTime's default with the flag false, so the receiver can tell "absent" from a
                // real date. ChangeUser, CreateUser and MeasurementConfigGuid become null strings
                // when null; BaseUuid and CurrentUuid are always formatted.
                var result = new TriggerType
                             {
                                 Active          = value.Active,
                                 BaseUuid        = value.BaseUuid.ToString(),
                                 ChangeDate      = value.ChangeDate.GetValueOrDefault(),
                                 ChangeDateSpecified = value.ChangeDate.HasValue,
                                 ChangeUser      = value.ChangeUser == null ? null : value.ChangeUser.ToString(),
                                 CreateDate      = value.CreateDate.GetValueOrDefault(),
                                 CreateDateSpecified = value.CreateDate.HasValue,
                                 CreateUser      = value.CreateUser == null ? null : value.CreateUser.ToString(),
                                 CurrentUuid     = value.CurrentUuid.ToString(),
                                 MeasurementConfig = value.MeasurementConfigGuid == null ? null : value.MeasurementConfigGuid.ToString(),
                                 Name            = value.Name,
                                 TriggerDetails  = service.Translate<TriggerDetailsXmlType>(value.TriggerDetailsObject)
                             };

                return result;
            }
            catch (Exception ex)
            {
                // The message names the source type only; the inner exception carries which field
                // failed.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrigger)}", ex);
            }
        }

        /// <summary>
        ///     Function to implement the back translation in the base class
        /// </summary>
        /// <param name="service">
        ///     <see cref="IEntityTranslatorService" />
        /// </param>
        /// <param name="value">
        ///     Translated TriggerType
        /// </param>
        /// <returns>
        ///     Translated <see cref="NhTrigger" />
        /// </returns>
        protected override NhTrigger ServiceToBusiness(IEntityTranslatorService service, TriggerType value)
        {
            // A missing BaseUuid or CurrentUuid, or any malformed identifier string, makes the
            // Guid constructor throw, which surfaces here as a translation error.
            try
            {
                // Dates are only taken when their Specified flag is set, mirroring the forward
                // direction. MeasurementConfig is null-checked, so a trigger sent with no
                // measurement configuration yields a null MeasurementConfigGuid, as the forward
                // direction can produce one.
                var result = new NhTrigger
                             {
                                 Active            = value.Active,
                                 BaseUuid          = new Guid(value.BaseUuid),
                                 ChangeDate        = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                                 ChangeUser        = value.ChangeUser == null ? (Guid?)null : new Guid(value.ChangeUser),
                                 CreateDate        = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                                 CreateUser        = value.CreateUser == null ? (Guid?)null : new Guid(value.CreateUser),
                                 CurrentUuid       = new Guid(value.CurrentUuid),
                                 MeasurementConfigGuid = value.MeasurementConfig == null ? (Guid?)null : new Guid(value.MeasurementConfig),
                                 Name              = value.Name,
                                 TriggerDetailsObject = service.Translate<NhTriggerDetails>(value.TriggerDetails)
                             };

                return result;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TriggerType)}", ex);
            }
        }
    }
}
