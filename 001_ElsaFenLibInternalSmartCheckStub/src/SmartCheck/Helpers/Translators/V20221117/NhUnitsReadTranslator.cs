/*
 * Converts a bundle of three collections (units, unit groups and unit types) between
 * NhUnitsReadWriteType and UnitsReadType. Each collection is translated as a whole array through
 * the translation service. One direction goes from lists to arrays, and the other goes from arrays
 * back to lists. Any exception is wrapped in a CommunicationTranslatorException naming the source
 * type.
 */
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    
    public class NhUnitsReadTranslator : EntityMapperTranslator<NhUnitsReadWriteType, UnitsReadType>
    {
        protected override UnitsReadType BusinessToService(IEntityTranslatorService service, NhUnitsReadWriteType value)
        {
            try
            {
                // All three business lists must be non-null, since ToArray is called on each. A
                // null list throws and is reported as a translation error for
                // NhUnitsReadWriteType.
                return new UnitsReadType
                {
                    Unit = service.Translate<UnitType[]>(value.Units.ToArray()),
                    UnitGroup = service.Translate<UnitGroupType[]>(value.UnitGroups.ToArray()),
                    UnitType = service.Translate<UnitTypeType[]>(value.UnitTypes.ToArray()),
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUnitsReadWriteType)), ex);
            }
        }

        protected override NhUnitsReadWriteType ServiceToBusiness(IEntityTranslatorService service, UnitsReadType value)
        {
            try
            {
                // A missing contract array becomes an empty list, so none of the three collections
                // comes back null. For example, a read with UnitGroup null and two units gives two
                // Units, an empty UnitGroups and the translated UnitTypes.
                return new NhUnitsReadWriteType
                {
                    Units = value.Unit != null ? service.Translate<NhUnit[]>(value.Unit).ToList() : new List<NhUnit>(),
                    UnitGroups = value.UnitGroup != null ? service.Translate<NhUnitGroup[]>(value.UnitGroup).ToList() : new List<NhUnitGroup>(),
                    UnitTypes = value.UnitType != null ? service.Translate<NhUnitType[]>(value.UnitType).ToList() : new List<NhUnitType>(),
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UnitsReadType)), ex);
            }
        }
    }
}
