/*
 * Maps a whole read result of units, unit groups and unit types between NhUnitsReadWriteType and
 * UnitsReadType. Each collection is translated as an array through the service parameter. The
 * service side holds arrays, and this translator fills the business side with lists.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using System;
using System.Linq;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    public class NhUnitsReadTranslator : EntityMapperTranslator<NhUnitsReadWriteType, UnitsReadType>
    {
        protected override UnitsReadType BusinessToService(IEntityTranslatorService service, NhUnitsReadWriteType value)
        {
            try
            {
                // ToArray is called on each business collection without a null check. A null
                // Units, UnitGroups or UnitTypes therefore throws ArgumentNullException inside the
                // try and comes out as CommunicationTranslatorException.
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

        protected override NhUnitsReadWriteType ServiceToBusiness(IEntityTranslatorService service, UnitsReadType value)
        {
            try
            {
                // A missing service array becomes an empty list rather than null. A present array
                // is translated by the service and copied into a new List with ToList. For
                // example, a reply with Unit null and two UnitType entries gives an empty Units
                // list and a UnitTypes list built from the two translated entries.
                return new NhUnitsReadWriteType
                {
                    Units = value.Unit != null ? service.Translate<NhUnit[]>(value.Unit).ToList() : new System.Collections.Generic.List<NhUnit>(),
                    UnitGroups = value.UnitGroup != null ? service.Translate<NhUnitGroup[]>(value.UnitGroup).ToList() : new System.Collections.Generic.List<NhUnitGroup>(),
                    UnitTypes = value.UnitType != null ? service.Translate<NhUnitType[]>(value.UnitType).ToList() : new System.Collections.Generic.List<NhUnitType>(),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UnitsReadType)), e);
            }
        }
    }
}
