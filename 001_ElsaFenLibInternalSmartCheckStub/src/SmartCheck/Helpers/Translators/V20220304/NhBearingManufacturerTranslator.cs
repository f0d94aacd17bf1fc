/*
 * Converts bearing manufacturers between NhBearingManufacturer and BearingManufacturerType.
 * Nullable dates become a value plus a Specified flag. Nullable user Guids become strings that are
 * null when absent, and ServiceToBusiness reverses both encodings. CurrentUuid is read and written
 * through the NhCurrentUuidEntity type. A Guid string that fails to parse is wrapped in
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
  public class NhBearingManufacturerTranslator : EntityMapperTranslator<NhBearingManufacturer, BearingManufacturerType>
  {
    protected override BearingManufacturerType BusinessToService(IEntityTranslatorService service, NhBearingManufacturer value)
    {
      try
      {
        return new BearingManufacturerType()
        {
          Active = value.Active,
          ChangeDate = value.ChangeDate.GetValueOrDefault(),
          ChangeDateSpecified = value.ChangeDate.HasValue,
          ChangeUser = value.ChangeUser.HasValue ? value.ChangeUser.ToString() : null,
          CreateDate = value.CreateDate.GetValueOrDefault(),
          CreateDateSpecified = value.CreateDate.HasValue,
          CreateUser = value.CreateUser.HasValue ? value.CreateUser.ToString() : null,
          CurrentUuid = ((NhCurrentUuidEntity) value).CurrentUuid.ToString(),
          Name = value.Name
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (NhBearingManufacturer)), ex);
      }
    }

    protected override NhBearingManufacturer ServiceToBusiness(IEntityTranslatorService service, BearingManufacturerType value)
    {
      try
      {
        NhBearingManufacturer manufacturer = new NhBearingManufacturer()
        {
          Active = value.Active,
          ChangeDate = value.ChangeDateSpecified ? new DateTime?(value.ChangeDate) : new DateTime?(),
          ChangeUser = value.ChangeUser != null ? new Guid?(new Guid(value.ChangeUser)) : new Guid?(),
          CreateDate = value.CreateDateSpecified ? new DateTime?(value.CreateDate) : new DateTime?(),
          CreateUser = value.CreateUser != null ? new Guid?(new Guid(value.CreateUser)) : new Guid?()
        };
        ((NhCurrentUuidEntity) manufacturer).CurrentUuid = new Guid(value.CurrentUuid);
        manufacturer.Name = value.Name;
        return manufacturer;
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (BearingManufacturerType)), ex);
      }
    }
  }
}
