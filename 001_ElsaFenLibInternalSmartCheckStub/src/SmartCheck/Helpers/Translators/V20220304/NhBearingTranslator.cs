/*
 * Converts bearings between NhBearing and BearingCacheType. It carries the audit fields with the
 * same encodings as the manufacturer translator, plus BaseUuid and CurrentUuid as Guid strings. It
 * also carries the four bearing frequencies, the manufacturer reference as an optional Guid
 * string, and Name, Comment, Active and ReadOnly as they are. Nothing is delegated to the
 * translator service.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
  public class NhBearingTranslator : EntityMapperTranslator<NhBearing, BearingCacheType>
  {
    protected override BearingCacheType BusinessToService(IEntityTranslatorService service, NhBearing value)
    {
      try
      {
        return new BearingCacheType()
        {
          Active = value.Active,
          BaseUuid = ((NhBaseUuidEntity) value).BaseUuid.ToString(),
          ChangeDate = value.ChangeDate.GetValueOrDefault(),
          ChangeDateSpecified = value.ChangeDate.HasValue,
          ChangeUser = value.ChangeUser.HasValue ? value.ChangeUser.ToString() : null,
          CreateDate = value.CreateDate.GetValueOrDefault(),
          CreateDateSpecified = value.CreateDate.HasValue,
          CreateUser = value.CreateUser.HasValue ? value.CreateUser.ToString() : null,
          CurrentUuid = ((NhCurrentUuidEntity) value).CurrentUuid.ToString(),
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
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (NhBearing)), ex);
      }
    }

    protected override NhBearing ServiceToBusiness(IEntityTranslatorService service, BearingCacheType value)
    {
      try
      {
        NhBearing bearing = new NhBearing()
        {
          Active = value.Active
        };
        ((NhBaseUuidEntity) bearing).BaseUuid = new Guid(value.BaseUuid);
        bearing.ChangeDate = value.ChangeDateSpecified ? new DateTime?(value.ChangeDate) : new DateTime?();
        bearing.ChangeUser = value.ChangeUser != null ? new Guid?(new Guid(value.ChangeUser)) : new Guid?();
        bearing.CreateDate = value.CreateDateSpecified ? new DateTime?(value.CreateDate) : new DateTime?();
        bearing.CreateUser = value.CreateUser != null ? new Guid?(new Guid(value.CreateUser)) : new Guid?();
        ((NhCurrentUuidEntity) bearing).CurrentUuid = new Guid(value.CurrentUuid);
        bearing.BallSpinFrequency = value.BallSpinFrequency;
        bearing.Comment = value.Comment;
        bearing.FundamentalTrainFrequency = value.FundamentalTrainFrequency;
        bearing.InnerRaceFrequency = value.InnerRaceFrequency;
        // Only a null Manufacturer yields no reference; an empty string is passed to new Guid and
        // fails.
        bearing.BearingManufacturerGuid = value.Manufacturer != null ? new Guid?(new Guid(value.Manufacturer)) : new Guid?();
        bearing.Name = value.Name;
        bearing.OuterRaceFrequency = value.OuterRaceFrequency;
        bearing.ReadOnly = value.ReadOnly;
        return bearing;
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (BearingCacheType)), ex);
      }
    }
  }
}
