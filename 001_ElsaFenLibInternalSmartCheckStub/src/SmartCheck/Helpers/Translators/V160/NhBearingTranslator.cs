/*
 * Maps bearing data between the business entity and the V160 bearing cache type in both
 * directions, copying identity, audit and descriptive fields. Nullable dates travel as a value
 * plus a Specified flag, nullable Guids as strings or null, and the four characteristic
 * frequencies narrow to float on the way out. Each direction wraps any failure in a
 * CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
using System;

#nullable enable
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
  public class NhBearingTranslator : 
    ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhBearing, BearingCacheType>
  {
    protected override ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.BearingCacheType BusinessToService(
      ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
      ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhBearing value)
    {
      try
      {
        // The frequency casts from double to float drop precision: 123.456789012 goes out as about
        // 123.45679 and returns as that float value, not the original. The manufacturer reference
        // becomes null when the entity has no manufacturer Guid.
        return new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.BearingCacheType()
        {
          Active = value.Active,
          BaseUuid = value.BaseUuid.ToString(),
          ChangeDate = value.ChangeDate.GetValueOrDefault(),
          ChangeDateSpecified = value.ChangeDate.HasValue,
          ChangeUser = value.ChangeUser.HasValue ? value.ChangeUser.ToString() : null,
          CreateDate = value.CreateDate.GetValueOrDefault(),
          CreateDateSpecified = value.CreateDate.HasValue,
          CreateUser = value.CreateUser.HasValue ? value.CreateUser.ToString() : null,
          CurrentUuid = value.CurrentUuid.ToString(),
          BallSpinFrequency = (float) value.BallSpinFrequency,
          Comment = value.Comment,
          FundamentalTrainFrequency = (float) value.FundamentalTrainFrequency,
          InnerRaceFrequency = (float) value.InnerRaceFrequency,
          Manufacturer = value.BearingManufacturerGuid.HasValue ? value.BearingManufacturerGuid.ToString() : null,
          Name = value.Name,
          OuterRaceFrequency = (float) value.OuterRaceFrequency,
          ReadOnly = value.ReadOnly
        };
      }
      catch (Exception ex)
      {
        // Wrapping keeps the original exception as InnerException, so the error from the failing
        // field is still visible.
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhBearing)), ex);
      }
    }

    protected override ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhBearing ServiceToBusiness(
      ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
      ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.BearingCacheType value)
    {
      try
      {
        // BaseUuid and CurrentUuid are required: a null string throws ArgumentNullException and a
        // malformed one throws FormatException, which the catch rewraps. Optional users and the
        // manufacturer map a null string to an empty Guid?, and dates are taken only when their
        // Specified flag is true.
        return new ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhBearing()
        {
          Active = value.Active,
          BaseUuid = new Guid(value.BaseUuid),
          ChangeDate = value.ChangeDateSpecified ? new DateTime?(value.ChangeDate) : new DateTime?(),
          ChangeUser = value.ChangeUser != null ? new Guid?(new Guid(value.ChangeUser)) : new Guid?(),
          CreateDate = value.CreateDateSpecified ? new DateTime?(value.CreateDate) : new DateTime?(),
          CreateUser = value.CreateUser != null ? new Guid?(new Guid(value.CreateUser)) : new Guid?(),
          CurrentUuid = new Guid(value.CurrentUuid),
          BallSpinFrequency = (double) value.BallSpinFrequency,
          Comment = value.Comment,
          FundamentalTrainFrequency = (double) value.FundamentalTrainFrequency,
          InnerRaceFrequency = (double) value.InnerRaceFrequency,
          BearingManufacturerGuid = value.Manufacturer != null ? new Guid?(new Guid(value.Manufacturer)) : new Guid?(),
          Name = value.Name,
          OuterRaceFrequency = (double) value.OuterRaceFrequency,
          ReadOnly = value.ReadOnly
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.BearingCacheType)), ex);
      }
    }
  }
}
