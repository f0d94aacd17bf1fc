using System;
using System.Linq;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
  /// <summary>
  /// Default Entity translating class.
  /// ServiceType:  SmartCheckStub.SmartCheckV20230919.UnitsReadType
  /// EntityType:   NhBusinessEntities.ReadWriteTypes.NhUnitsReadWriteType
  /// Base Class:   EntityMapperTranslator
  /// </summary>
  public class NhUnitsReadTranslator : EntityMapperTranslator<NhUnitsReadWriteType, UnitsReadType>
  {
    #region Protected Methods
    /// <summary>
    /// The configuration for converting a the business type into the service type.
    /// </summary>
    /// <param name="service">The reference to the service.</param>
    /// <param name="value">The value to convert.</param>
    /// <returns>The service type.</returns>
    /// <exception cref="CommunicationTranslatorException">Is thrown when the subclass implementation of this class throws.</exception>
    protected override UnitsReadType BusinessToService(IEntityTranslatorService service, NhUnitsReadWriteType value)
    {
      // Units, UnitGroups and UnitTypes must not be null in this direction, since ToArray is
      // called on each; a null list throws and is rewrapped below.
      try
      {
        // Each collection is converted as a whole array through the translator service, and the
        // element order is kept.
        var getData = new UnitsReadType()
        {
            Unit = service.Translate<UnitType[]>(value.Units.ToArray()),
            UnitGroup = service.Translate<UnitGroupType[]>(value.UnitGroups.ToArray()),
            UnitType = service.Translate<UnitTypeType[]>(value.UnitTypes.ToArray())
        };
        return getData;
      }
      catch (Exception e)
      {
        // Failures in any of the three nested array translations surface under this one type name,
        // with the original as the inner exception.
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUnitsReadWriteType)),
            e);
      }
    }

    /// <summary>
    /// The configuration for converting a the service type into the business type.
    /// </summary>
    /// <param name="service">The reference to the service.</param>
    /// <param name="value">The value to convert.</param>
    /// <returns>The business type.</returns>
    /// <exception cref="CommunicationTranslatorException">Is thrown when the subclass implementation of this class throws.</exception>
    protected override NhUnitsReadWriteType ServiceToBusiness(IEntityTranslatorService service, UnitsReadType value)
    {
      // Any of the three service arrays may be absent, as happens when an XML element is left out.
      try
      {
        // A missing array becomes an empty list rather than null, so callers can enumerate all
        // three lists without null checks.
        var getData = new NhUnitsReadWriteType()
        {
            Units = value.Unit != null
                ? service.Translate<NhBusinessEntities.BusinessEntities.NhUnit[]>(value.Unit).ToList()
                : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhUnit>(),
            UnitGroups = value.UnitGroup != null
                ? service.Translate<NhBusinessEntities.BusinessEntities.NhUnitGroup[]>(value.UnitGroup).ToList()
                : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhUnitGroup>(),
            UnitTypes = value.UnitType != null
                ? service.Translate<NhBusinessEntities.BusinessEntities.NhUnitType[]>(value.UnitType).ToList()
                : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhUnitType>()
        };
        return getData;
      }
      catch (Exception e)
      {
        // The message names the service type that could not be read.
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UnitsReadType)),
            e);
      }
    }
    #endregion
  }
}
