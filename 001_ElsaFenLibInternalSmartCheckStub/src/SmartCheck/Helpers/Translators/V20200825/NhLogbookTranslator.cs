/*
 * Maps logbook entries between NhLogbook and LogBookType in both directions. Nullable dates become
 * a value plus a Specified flag, and Guid identifiers become strings that are parsed back on
 * return. Level switches between an unsigned service value and an int. Message and ReadOnly are
 * copied unchanged.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhLogbookTranslator : EntityMapperTranslator<NhLogbook, LogBookType>
    {
        protected override LogBookType BusinessToService(IEntityTranslatorService service, NhLogbook value)
        {
            try
            {
                // A null CreateUser stays null rather than becoming an empty string. CurrentUuid
                // is formatted by Guid.ToString, which gives the hyphenated 36-character form.
                // Level is cast to uint? and read with GetValueOrDefault, which gives 0 when Level
                // holds no value.
                return new LogBookType
                {
                    CreateDate = value.CreateDate ?? default(global::System.DateTime),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = ((value.CreateUser == null) ? null : value.CreateUser.ToString()),
                    ChangeDate = value.ChangeDate ?? default(global::System.DateTime),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Level = ((uint?)value.Level).GetValueOrDefault(),
                    Message = value.Message,
                    ReadOnly = value.ReadOnly
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhLogbook)}", exception);
            }
        }

        protected override NhLogbook ServiceToBusiness(IEntityTranslatorService service, LogBookType value)
        {
            try
            {
                // When parsing back, new Guid throws FormatException for a malformed string and
                // ArgumentNullException for a null CurrentUuid; the catch wraps both. Level is
                // cast back to int, and each date is kept only when its Specified flag is true.
                return new NhLogbook
                {
                    CreateDate = (value.CreateDateSpecified ? (DateTime?)value.CreateDate : null),
                    CreateUser = ((value.CreateUser == null) ? ((Guid?)null) : new Guid(value.CreateUser)),
                    ChangeDate = (value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Level = (int)value.Level,
                    Message = value.Message,
                    ReadOnly = value.ReadOnly
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(LogBookType)}", exception);
            }
        }
    }
}
