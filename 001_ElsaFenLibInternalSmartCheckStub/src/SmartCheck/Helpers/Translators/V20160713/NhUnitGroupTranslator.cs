/*
 * Maps a unit group between the business entity and the service type in both directions. Guid ids
 * are written as strings and parsed back with new Guid. Nullable create and change dates travel as
 * a value plus a Specified flag. The nested group details go through the translator service as the
 * pair NhUnitGroupDetailsTranslator maps. Active and ReadOnly are copied unchanged, and any
 * failure is rethrown as CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
  using System;
  using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
  using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
  using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
  using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

  public class NhUnitGroupTranslator : EntityMapperTranslator<NhUnitGroup, UnitGroupType>
  {
    protected override UnitGroupType BusinessToService(IEntityTranslatorService service, NhUnitGroup value)
    {
      try
      {
        // A missing ChangeDate or CreateDate sends the DateTime default with its Specified flag
        // false, and a missing user becomes a null string. CurrentUuid and UnitTypeGuid are always
        // written as text.
        return new UnitGroupType
        {
          Active = value.Active,
          ChangeDate = value.ChangeDate.GetValueOrDefault(),
          ChangeDateSpecified = value.ChangeDate.HasValue,
          ChangeUser = value.ChangeUser?.ToString(),
          CreateDate = value.CreateDate.GetValueOrDefault(),
          CreateDateSpecified = value.CreateDate.HasValue,
          CreateUser = value.CreateUser?.ToString(),
          CurrentUuid = value.CurrentUuid.ToString(),
          ReadOnly = value.ReadOnly,
          UnitGroupDetails = service.Translate<UnitGroupDetailsXmlType>(value.UnitGroupDetailsObject),
          UnitType = value.UnitTypeGuid.ToString(),
        };
      }
      catch (Exception e)
      {
        throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnitGroup)}", e);
      }
    }

    protected override NhUnitGroup ServiceToBusiness(IEntityTranslatorService service, UnitGroupType value)
    {
      try
      {
        // CurrentUuid and UnitType must be present and well formed, or new Guid throws. The
        // optional users are checked for null first. A date whose Specified flag is false comes
        // back as null, whatever value it carries.
        return new NhUnitGroup
        {
          Active = value.Active,
          ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null,
          ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
          CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,
          CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
          CurrentUuid = new Guid(value.CurrentUuid),
          ReadOnly = value.ReadOnly,
          UnitGroupDetailsObject = service.Translate<NhBusinessEntities.BusinessEntities.Details.Unit.NhUnitGroupDetails>(value.UnitGroupDetails),
          UnitTypeGuid = new Guid(value.UnitType),
        };
      }
      catch (Exception e)
      {
        // Any of those parse failures is wrapped here with the cause kept as the inner exception.
        throw new CommunicationTranslatorException($"Cannot translate {typeof(UnitGroupType)}", e);
      }
    }
  }
}
