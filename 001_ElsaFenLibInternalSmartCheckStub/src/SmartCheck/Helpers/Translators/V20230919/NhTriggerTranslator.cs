/*
 * Translates a trigger record between NhTrigger and TriggerType. Identifiers are Guids on the
 * business side and strings on the service side, and optional dates travel as a value plus a
 * Specified flag. Optional user and measurement-config references become null strings when absent.
 * The trigger details object goes to the service as the pair that NhTriggerDetailsTranslator maps,
 * and any exception is rethrown as CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhTriggerTranslator : EntityMapperTranslator<NhTrigger, TriggerType>
    {
        #region Protected Methods

        /// <summary>
        /// Nullable dates are split in two: a null ChangeDate gives ChangeDate default(DateTime),
        /// which is DateTime.MinValue, with ChangeDateSpecified false, and CreateDate works the
        /// same way. The ?. operator turns a null ChangeUser, CreateUser or MeasurementConfigGuid
        /// into a null string instead of throwing. BaseUuid and CurrentUuid are formatted
        /// unconditionally.
        /// </summary>
        protected override TriggerType BusinessToService(IEntityTranslatorService service, NhTrigger value)
        {
            try
            {
                return new TriggerType
                       {
                           Active = value.Active,
                           BaseUuid = value.BaseUuid.ToString(),
                           ChangeDate = value.ChangeDate ?? default(DateTime),
                           ChangeDateSpecified = value.ChangeDate.HasValue,
                           ChangeUser = value.ChangeUser?.ToString(),
                           CreateDate = value.CreateDate ?? default(DateTime),
                           CreateDateSpecified = value.CreateDate.HasValue,
                           CreateUser = value.CreateUser?.ToString(),
                           CurrentUuid = value.CurrentUuid.ToString(),
                           MeasurementConfig = value.MeasurementConfigGuid?.ToString(),
                           Name = value.Name,
                           TriggerDetails = service.Translate<TriggerDetailsXmlType>(value.TriggerDetailsObject)
                       };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrigger)}", ex);
            }
        }

        /// <summary>
        /// Each optional field is restored by testing the flag or null that BusinessToService
        /// produced. An unset Specified flag gives a null date, and a null user or config string
        /// gives a null Guid without calling Guid.Parse, so only BaseUuid and CurrentUuid must hold
        /// valid identifiers. A malformed string in any parsed field ends as
        /// CommunicationTranslatorException.
        /// </summary>
        protected override NhTrigger ServiceToBusiness(IEntityTranslatorService service, TriggerType value)
        {
            try
            {
                return new NhTrigger
                       {
                           Active = value.Active,
                           BaseUuid = Guid.Parse(value.BaseUuid),
                           ChangeDate = value.ChangeDateSpecified
                                            ? value.ChangeDate
                                            : (DateTime?)null,
                           ChangeUser = value.ChangeUser != null
                                            ? (Guid?)Guid.Parse(value.ChangeUser)
                                            : null,
                           CreateDate = value.CreateDateSpecified
                                            ? value.CreateDate
                                            : (DateTime?)null,
                           CreateUser = value.CreateUser != null
                                            ? (Guid?)Guid.Parse(value.CreateUser)
                                            : null,
                           CurrentUuid = Guid.Parse(value.CurrentUuid),
                           MeasurementConfigGuid = value.MeasurementConfig != null
                                                       ? (Guid?)Guid.Parse(value.MeasurementConfig)
                                                       : null,
                           Name = value.Name,
                           TriggerDetailsObject = service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement.
                                                                           NhTriggerDetails>(value.TriggerDetails)
                       };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TriggerType)}", ex);
            }
        }

        #endregion
    }
}
