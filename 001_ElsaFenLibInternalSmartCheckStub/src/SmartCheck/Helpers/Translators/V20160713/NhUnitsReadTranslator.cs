/*
 * Converts the combined units payload, which holds units, unit groups and unit types, between
 * business lists and service arrays. Each list is turned into an array and passed to the
 * translator service, which picks the per-element translation by array type. The two directions
 * treat missing collections differently, so callers need to know which side may hold nulls.
 * Failures are rethrown as CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
  using System;
  using System.Linq;
  using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
  using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
  using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
  using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
  using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

  public class NhUnitsReadTranslator : EntityMapperTranslator<NhUnitsReadWriteType, UnitsReadType>
  {
    protected override UnitsReadType BusinessToService(IEntityTranslatorService service, NhUnitsReadWriteType value)
    {
      try
      {
        // Units, UnitGroups and UnitTypes must not be null here, because Enumerable.ToArray throws
        // on a null source. That exception is then wrapped as a translation error.
        return new UnitsReadType
        {
          Unit = service.Translate<UnitType[]>(value.Units.ToArray()),
          UnitGroup = service.Translate<UnitGroupType[]>(value.UnitGroups.ToArray()),
          UnitType = service.Translate<UnitTypeType[]>(value.UnitTypes.ToArray()),
        };
      }
      catch (Exception e)
      {
        throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnitsReadWriteType)}", e);
      }
    }

    protected override NhUnitsReadWriteType ServiceToBusiness(IEntityTranslatorService service, UnitsReadType value)
    {
      try
      {
        // A null array on the service side becomes an empty list. A reply with UnitGroup null
        // therefore gives UnitGroups with Count 0, so callers can enumerate all three lists
        // without a null check.
        return new NhUnitsReadWriteType
        {
          Units = value.Unit != null
            ? service.Translate<NhUnit[]>(value.Unit).ToList()
            : new System.Collections.Generic.List<NhUnit>(),
          UnitGroups = value.UnitGroup != null
            ? service.Translate<NhUnitGroup[]>(value.UnitGroup).ToList()
            : new System.Collections.Generic.List<NhUnitGroup>(),
          UnitTypes = value.UnitType != null
            ? service.Translate<NhUnitType[]>(value.UnitType).ToList()
            : new System.Collections.Generic.List<NhUnitType>(),
        };
      }
      catch (Exception e)
      {
        throw new CommunicationTranslatorException($"Cannot translate {typeof(UnitsReadType)}", e);
      }
    }
  }
}
