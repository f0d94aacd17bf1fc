/*
 * Translates logbook entries between the Nh entity and the V160 service type. Optional create and
 * change dates use the value-plus-Specified-flag pair, and the optional creating user travels as a
 * nullable guid string. The required current uuid travels as a guid string, and the level becomes
 * an unsigned integer on the service side.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
  public class NhLogbookTranslator : EntityMapperTranslator<NhLogbook, LogBookType>
  {
    protected override LogBookType BusinessToService(IEntityTranslatorService service, NhLogbook value)
    {
      try
      {
        // A null CreateUser is sent as a null string, and a null Level is sent as 0. A missing
        // level therefore comes back from ServiceToBusiness as 0, not null.
        return new LogBookType
        {
          CreateDate = value.CreateDate.GetValueOrDefault(),
          CreateDateSpecified = value.CreateDate.HasValue,
          CreateUser = value.CreateUser?.ToString(),
          ChangeDate = value.ChangeDate.GetValueOrDefault(),
          ChangeDateSpecified = value.ChangeDate.HasValue,
          CurrentUuid = ((NhCurrentUuidEntity) value).CurrentUuid.ToString(),
          Level = (uint) value.Level.GetValueOrDefault(),
          Message = value.Message,
          ReadOnly = value.ReadOnly
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhLogbook)), ex);
      }
    }

    protected override NhLogbook ServiceToBusiness(IEntityTranslatorService service, LogBookType value)
    {
      try
      {
        // Dates are kept only when their Specified flag is set, and CreateUser only when it is
        // non-null. CurrentUuid has no such fallback, so a null or malformed string there throws,
        // and the catch wraps the error.
        NhLogbook logbook = new NhLogbook();
        logbook.CreateDate = value.CreateDateSpecified ? new DateTime?(value.CreateDate) : new DateTime?();
        logbook.CreateUser = value.CreateUser != null ? new Guid?(new Guid(value.CreateUser)) : new Guid?();
        logbook.ChangeDate = value.ChangeDateSpecified ? new DateTime?(value.ChangeDate) : new DateTime?();
        ((NhCurrentUuidEntity) logbook).CurrentUuid = new Guid(value.CurrentUuid);
        logbook.Level = new int?((int) value.Level);
        logbook.Message = value.Message;
        logbook.ReadOnly = value.ReadOnly;
        return logbook;
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(LogBookType)), ex);
      }
    }
  }
}
