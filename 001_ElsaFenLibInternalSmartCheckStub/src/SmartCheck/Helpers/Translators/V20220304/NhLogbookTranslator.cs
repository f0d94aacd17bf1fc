/*
 * Maps a logbook entry between the business entity and the service type. Nullable dates travel as
 * a date plus a Specified flag, Guids travel as strings, and the nullable integer level travels as
 * an unsigned number. Each direction converts those fields, while Message and ReadOnly are
 * assigned directly.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhLogbookTranslator : EntityMapperTranslator<NhLogbook, LogBookType>
    {
        protected override LogBookType BusinessToService(IEntityTranslatorService service, NhLogbook value)
        {
            try
            {
                // A missing Level is sent as 0, so on the way back it reads as 0, not as null. A
                // missing CreateUser is sent as a null string.
                return new LogBookType
                {
                    CreateDate = value.CreateDate ?? default(DateTime),
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser?.ToString(),
                    ChangeDate = value.ChangeDate ?? default(DateTime),
                    ChangeDateSpecified = value.ChangeDate != null,
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Level = (uint)(value.Level ?? default(int)),
                    Message = value.Message,
                    ReadOnly = value.ReadOnly
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhLogbook)}", ex);
            }
        }

        protected override NhLogbook ServiceToBusiness(IEntityTranslatorService service, LogBookType value)
        {
            try
            {
                // Level always comes back non-null because the service value has no absent state.
                // CreateUser and CurrentUuid must be Guid text; a malformed string makes new Guid
                // throw, and the catch wraps that exception.
                return new NhLogbook
                {
                    CreateDate = value.CreateDateSpecified? (DateTime?)value.CreateDate : null,
                    CreateUser = value.CreateUser != null? (Guid?)new Guid(value.CreateUser) : null,
                    ChangeDate = value.ChangeDateSpecified? (DateTime?)value.ChangeDate : null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Level = (int) value.Level,
                    Message = value.Message,
                    ReadOnly = value.ReadOnly
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(LogBookType)}", ex);
            }
        }
    }
}
