/*
 * Translates a logbook entry between the business entity and the service type. Nullable dates
 * become value-plus-Specified pairs, GUIDs are converted to and from strings, and the level moves
 * between a nullable signed number and an unsigned one.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhLogbookTranslator : EntityMapperTranslator<NhLogbook, LogBookType>
    {
        protected override LogBookType BusinessToService(
            IEntityTranslatorService service,
            NhLogbook value)
        {
            try
            {
                return new LogBookType
                {
                    CreateDate = value.CreateDate ?? default,
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(),
                    ChangeDate = value.ChangeDate ?? default,
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Level = (uint)(value.Level ?? default),
                    Message = value.Message,
                    ReadOnly = value.ReadOnly,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhLogbook)}", ex);
            }
        }

        protected override NhLogbook ServiceToBusiness(
            IEntityTranslatorService service,
            LogBookType value)
        {
            try
            {
                return new NhLogbook
                {
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,

                    CurrentUuid = new Guid(value.CurrentUuid),
                    Level = (int)value.Level,
                    Message = value.Message,
                    ReadOnly = value.ReadOnly,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(LogBookType)}", ex);
            }
        }
    }
}
