/*
 * Translates a logbook entry between a business form with Guids and nullable values and a service
 * form with strings, "Specified" flags and an unsigned level. Each direction wraps any failure in
 * a CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

    /// <summary>
    /// Translator to convert <see cref="LogBookType"/> to <see cref="NhLogbook"/>.
    /// </summary>
    public class NhLogbookTranslator : EntityMapperTranslator<NhLogbook, LogBookType>
    {
        /// <inheritdoc />
        protected override LogBookType BusinessToService(IEntityTranslatorService service, NhLogbook value)
        {
            try
            {
                // The create and change dates become a value plus a Specified flag, so null
                // becomes default(DateTime) with the flag false. CreateUser becomes null when
                // absent. CurrentUuid is always written as a Guid string. A null Level is sent as
                // 0.
                return new LogBookType
                {
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(),
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Level = (uint)value.Level.GetValueOrDefault(),
                    Message = value.Message,
                    ReadOnly = value.ReadOnly,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhLogbook)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhLogbook ServiceToBusiness(IEntityTranslatorService service, LogBookType value)
        {
            try
            {
                // The dates return to null when their flags are false, and a null CreateUser
                // string gives a null Guid. CurrentUuid is parsed without a check, so a null or
                // malformed string fails the whole translation. Level is always set, so a business
                // Level of null comes back as 0 rather than null.
                return new NhLogbook
                {
                    CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,
                    CreateUser = value.CreateUser != null ? new System.Guid(value.CreateUser) : (System.Guid?)null,
                    ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null,
                    CurrentUuid = new System.Guid(value.CurrentUuid),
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
