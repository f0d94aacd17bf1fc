/*
 * Converts logbook entries between the business and service forms. The nullable dates become a
 * value plus a Specified flag, and the nullable user Guid becomes a string or null. CurrentUuid
 * always travels as a Guid string. Level changes between a nullable int and a uint. Any failure,
 * including a Guid string that will not parse, is wrapped in a CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
    using System;

    public class NhLogbookTranslator : EntityMapperTranslator<NhLogbook, LogBookType>
    {
        protected override LogBookType BusinessToService(IEntityTranslatorService service, NhLogbook value)
        {
            LogBookType type;
            try
            {
                // A null Level is sent as 0, so the service side cannot tell a missing level from
                // level 0. The int-to-uint cast wraps negatives in an unchecked context, for
                // example -1 becomes 4294967295.
                LogBookType type2 = new LogBookType
                {
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser.HasValue ? value.CreateUser.ToString() : null,
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Level = (uint)(value.Level.HasValue ? value.Level.GetValueOrDefault() : 0),
                    Message = value.Message,
                    ReadOnly = value.ReadOnly
                };
                type = type2;
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhLogbook)), exception);
            }
            return type;
        }

        protected override NhLogbook ServiceToBusiness(IEntityTranslatorService service, LogBookType value)
        {
            NhLogbook logbook;
            try
            {
                // CurrentUuid must be a parseable Guid string, or the entry fails to translate.
                // The uint-to-int cast for Level wraps values above int.MaxValue in an unchecked
                // context, so 4294967295 comes back as -1. The business Level always receives a
                // value here, never null.
                logbook = new NhLogbook {
                    CreateDate = value.CreateDateSpecified ? new DateTime?(value.CreateDate) : null,
                    CreateUser = (value.CreateUser != null) ? new Guid(value.CreateUser) : new Guid?(),
                    ChangeDate = value.ChangeDateSpecified ? new DateTime?(value.ChangeDate) : null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Level = (int)value.Level,
                    Message = value.Message,
                    ReadOnly = value.ReadOnly
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(LogBookType)), exception);
            }
            return logbook;
        }
    }
}
