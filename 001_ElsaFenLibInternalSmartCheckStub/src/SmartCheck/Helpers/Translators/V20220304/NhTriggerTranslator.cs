/*
 * Translates a trigger definition between the business NhTrigger and the V20220304 TriggerType.
 * BaseUuid and CurrentUuid are always converted between Guid and string. The optional user and
 * measurement-config Guids map to null strings and back. The optional dates use a
 * value-plus-Specified flag pair. The nested trigger details are delegated to service.Translate,
 * and any failure is rethrown as CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhTriggerTranslator : EntityMapperTranslator<NhTrigger, TriggerType>
    {
        protected override TriggerType BusinessToService(IEntityTranslatorService service, NhTrigger value)
        {
            try
            {
                return new TriggerType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? new DateTime(0),
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? new DateTime(0),
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    MeasurementConfig = value.MeasurementConfigGuid?.ToString(),
                    Name = value.Name,
                    TriggerDetails = service.Translate<TriggerDetailsXmlType>(value.TriggerDetailsObject)
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrigger)}", exception);
            }
        }

        /// <summary>
        /// Nullable fields are rebuilt from their Specified flag or a null check. For example,
        /// CreateDateSpecified false gives CreateDate null, and a null CreateUser string gives a
        /// null Guid. BaseUuid and CurrentUuid are parsed unconditionally, so a null or malformed
        /// value there throws and is wrapped.
        /// </summary>
        protected override NhTrigger ServiceToBusiness(IEntityTranslatorService service, TriggerType value)
        {
            try
            {
                return new NhTrigger
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : null,
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : null,
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : null,
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    MeasurementConfigGuid = value.MeasurementConfig != null ? new Guid(value.MeasurementConfig) : null,
                    Name = value.Name,
                    TriggerDetailsObject =
                        service.Translate<NhTriggerDetails>(value.TriggerDetails)
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TriggerType)}",
                    exception);
            }
        }
    }
}
