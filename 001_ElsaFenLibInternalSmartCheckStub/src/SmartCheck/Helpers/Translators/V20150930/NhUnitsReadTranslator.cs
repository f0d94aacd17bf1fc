/*
 * Translates the unit read/write container to and from the contract read type. The container holds
 * lists of units, unit groups and unit types, and the contract type holds the same three
 * collections as arrays. Each collection is handed to the translator service as a whole array, and
 * the service does the per-element conversion. A failure in any collection is wrapped in a single
 * CommunicationTranslatorException that names the container type.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
  /// <summary>
  /// Helps to translate units in different ways
  /// </summary>
  public class NhUnitsReadTranslator : EntityMapperTranslator<NhUnitsReadWriteType, UnitsReadType>
  {
    /// <summary>
    ///  Точка входа преобразования Business->Service
    /// </summary>
    /// <param name="service">Сервис переводчика</param>
    /// <param name="value">Объект для преобразования</param>
    /// <returns>Преобразованный объект</returns>
    protected override UnitsReadType BusinessToService(IEntityTranslatorService service, NhUnitsReadWriteType value)
    {
      try
      {
        // The business lists are copied with ToArray because the service is asked for array types
        // on both sides of each translation.
        return new UnitsReadType
                 {
                   Unit = service.Translate<UnitType[]>(value.Units.ToArray()),
                   UnitGroup = service.Translate<UnitGroupType[]>(value.UnitGroups.ToArray()),
                   UnitType = service.Translate<UnitTypeType[]>(value.UnitTypes.ToArray())
                 };
      }
      catch (Exception e)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUnitsReadWriteType)), e);
      }
    }

    /// <summary>
    /// Точка входа преобразования Service->Business
    /// </summary>
    /// <param name="service">Сервис переводчика</param>
    /// <param name="value">Объект для преобразования</param>
    /// <returns>Преобразованный объект</returns>
    protected override NhUnitsReadWriteType ServiceToBusiness(IEntityTranslatorService service, UnitsReadType value)
    {
      try
      {
        // A null contract array skips the service call and yields a new empty list. For example, a
        // read type with Unit null and UnitType holding entries gives Units as an empty list and
        // UnitTypes as the translated list. Each non-null array is translated as an array and then
        // turned into a List with ToList.
        return new NhUnitsReadWriteType
                 {
                   Units = value.Unit != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhUnit[]>(value.Unit).ToList() : new List<NhBusinessEntities.BusinessEntities.NhUnit>(),
                   UnitGroups = value.UnitGroup != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhUnitGroup[]>(value.UnitGroup).ToList() : new List<NhBusinessEntities.BusinessEntities.NhUnitGroup>(),
                   UnitTypes = value.UnitType != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhUnitType[]>(value.UnitType).ToList() : new List<NhBusinessEntities.BusinessEntities.NhUnitType>()
                 };
      }
      catch (Exception e)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UnitsReadType)), e);
      }
    }
  }
}
