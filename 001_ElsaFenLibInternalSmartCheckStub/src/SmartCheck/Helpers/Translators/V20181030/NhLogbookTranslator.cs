/*
 * Converts a logbook entry between business and service form in both directions. Nullable dates
 * are split into a value plus a Specified flag, Guid identifiers travel as strings, and the
 * optional integer Level travels as an unsigned number.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhLogbookTranslator : EntityMapperTranslator<NhLogbook, LogBookType>
    {
        protected override LogBookType BusinessToService(IEntityTranslatorService service, NhLogbook value)
        {
            #region Translate logic

            try
            {
                // On the way out, a null CreateUser becomes a null string, and a null date becomes
                // DateTime.MinValue with its flag false. A null Level becomes 0.
                return new LogBookType
                {
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(),
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Level = (uint)(value.Level ?? 0),
                    Message = value.Message,
                    ReadOnly = value.ReadOnly
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhLogbook)}",
                    exception);
            }

            #endregion
        }

        protected override NhLogbook ServiceToBusiness(IEntityTranslatorService service,
            LogBookType value)
        {
            #region Translate logic

            try
            {
                // On the way in, Level is always given a value, so a null does not survive a round
                // trip: null goes out as 0 and comes back as 0. A null or malformed CurrentUuid
                // makes new Guid throw, and the catch below wraps that failure.
                return new NhLogbook
                {
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : default(DateTime?),
                    CreateUser = value.CreateUser != null ? (Guid?)new Guid(value.CreateUser) : default(Guid?),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : default(DateTime?),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Level = (int?)value.Level,
                    Message = value.Message,
                    ReadOnly = value.ReadOnly
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(LogBookType)}",
                    exception);
            }

            #endregion
        }
    }
}
