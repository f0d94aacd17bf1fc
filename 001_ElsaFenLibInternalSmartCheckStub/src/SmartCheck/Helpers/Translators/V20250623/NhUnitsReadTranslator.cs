/*
 * Converts the unit read payload, three collections of units, unit groups and unit types, between
 * NhUnitsReadWriteType and UnitsReadType. Each collection is translated as an array through the
 * service. The business side holds Lists, so each direction also converts between List and array.
 * On the way back, arrays that are absent are turned into empty lists. Failures are wrapped in a
 * CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhUnitsReadTranslator : EntityMapperTranslator<NhUnitsReadWriteType, UnitsReadType>
    {
        protected override UnitsReadType BusinessToService(IEntityTranslatorService service, NhUnitsReadWriteType value)
        {
            try
            {
                // ToArray is called with no null check, so a null Units, UnitGroups or UnitTypes
                // list throws ArgumentNullException. That exception ends as a translation error,
                // not as an empty array.
                return new UnitsReadType
                {
                    Unit = service.Translate<UnitType[]>(value.Units.ToArray()), UnitGroup = service.Translate<UnitGroupType[]>(value.UnitGroups.ToArray()),
                    UnitType = service.Translate<UnitTypeType[]>(value.UnitTypes.ToArray())
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnitsReadWriteType)}", ex);
            }
        }

        protected override NhUnitsReadWriteType ServiceToBusiness(IEntityTranslatorService service, UnitsReadType value)
        {
            try
            {
                // Each absent array becomes an empty list. For example, a payload with units but
                // no UnitGroup element yields UnitGroups as an empty List, so readers of the
                // business object can iterate all three collections without checking them for
                // null.
                return new NhUnitsReadWriteType
                {
                    Units = value.Unit != null ? service.Translate<NhUnit[]>(value.Unit).ToList() : new List<NhUnit>(),
                    UnitGroups = value.UnitGroup != null ? service.Translate<NhUnitGroup[]>(value.UnitGroup).ToList() : new List<NhUnitGroup>(),
                    UnitTypes = value.UnitType != null ? service.Translate<NhUnitType[]>(value.UnitType).ToList() : new List<NhUnitType>()
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UnitsReadType)}", ex);
            }
        }
    }
}
