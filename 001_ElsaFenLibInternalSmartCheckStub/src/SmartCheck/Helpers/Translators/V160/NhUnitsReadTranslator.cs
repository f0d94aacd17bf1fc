/*
 * Converts the unit read/write container, which bundles lists of units, unit groups and unit
 * types, into the V160 UnitsReadType with three arrays, and back. Each list is handed to the
 * translator service as one array with the matching array target type. Outbound, the business
 * lists are converted with ToArray. Inbound, a missing array becomes an empty list, so the
 * business container built here never holds null lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    public class NhUnitsReadTranslator : EntityMapperTranslator<NhUnitsReadWriteType, UnitsReadType>
    {

        protected override UnitsReadType BusinessToService(IEntityTranslatorService service, NhUnitsReadWriteType value)
        {
            try
            {
                // The lists are converted with ToArray without a null check. Calling ToArray on a
                // null list throws, and the catch turns that into a
                // CommunicationTranslatorException.
                return new UnitsReadType()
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

        protected override NhUnitsReadWriteType ServiceToBusiness(IEntityTranslatorService service, UnitsReadType value)
        {
            try
            {
                // A null array from the service, for example a response with no unit groups,
                // yields a new empty list rather than null, so callers can iterate Units,
                // UnitGroups and UnitTypes without checks.
                return new NhUnitsReadWriteType()
                {
                    Units = value.Unit != null ? service.Translate<NhUnit[]>(value.Unit).ToList() : new List<NhUnit>(),
                    UnitGroups =
                        value.UnitGroup != null
                            ? service.Translate<NhUnitGroup[]>(value.UnitGroup).ToList()
                            : new List<NhUnitGroup>(),
                    UnitTypes =
                        value.UnitType != null
                            ? service.Translate<NhUnitType[]>(value.UnitType).ToList()
                            : new List<NhUnitType>()
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UnitsReadType)), e);
            }
        }
    }
}
