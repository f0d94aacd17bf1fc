/*
 * Converts the units read payload, which holds three collections of units, unit groups and unit
 * types, between the business NhUnitsReadWriteType and the service UnitsReadType. Each collection
 * is passed to service.Translate as an array, so the per-item mapping happens in the item
 * translators. Inbound, a missing array becomes an empty list. Outbound there is no such null
 * handling.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using System;
using System.Linq;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhUnitsReadTranslator : EntityMapperTranslator<NhUnitsReadWriteType, UnitsReadType>
    {
        protected override UnitsReadType BusinessToService(IEntityTranslatorService service, NhUnitsReadWriteType value)
        {
            try
            {
                return new UnitsReadType
                {
                    Unit = service.Translate<UnitType[]>(value.Units.ToArray()),
                    UnitGroup = service.Translate<UnitGroupType[]>(value.UnitGroups.ToArray()),
                    UnitType = service.Translate<UnitTypeType[]>(value.UnitTypes.ToArray())
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnitsReadWriteType)}", exc);
            }
        }

        protected override NhUnitsReadWriteType ServiceToBusiness(IEntityTranslatorService service, UnitsReadType value)
        {
            try
            {
                return new NhUnitsReadWriteType
                {
                    Units = value.Unit != null ? service.Translate<NhUnit[]>(value.Unit).ToList() : new System.Collections.Generic.List<NhUnit>(),
                    UnitGroups = value.UnitGroup != null ? service.Translate<NhUnitGroup[]>(value.UnitGroup).ToList() : new System.Collections.Generic.List<NhUnitGroup>(),
                    UnitTypes = value.UnitType != null ? service.Translate<NhUnitType[]>(value.UnitType).ToList() : new System.Collections.Generic.List<NhUnitType>()
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UnitsReadType)}", exc);
            }
        }
    }
}
