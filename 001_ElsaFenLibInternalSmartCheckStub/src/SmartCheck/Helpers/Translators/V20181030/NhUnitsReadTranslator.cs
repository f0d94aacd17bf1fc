/*
 * Converts the bulk unit read result between NhUnitsReadWriteType and UnitsReadType. The business
 * type holds lists of units, unit groups and unit types, and the service type holds arrays of the
 * same. Each collection is passed whole to service.Translate with the matching array type. A
 * failure in any of the three is wrapped as one failed translation of the containing type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhUnitsReadTranslator : EntityMapperTranslator<NhUnitsReadWriteType, UnitsReadType>
    {
        protected override UnitsReadType BusinessToService(IEntityTranslatorService service, NhUnitsReadWriteType value)
        {
            try
            {
                // The business lists are dereferenced with no check. A null Units, UnitGroups or
                // UnitTypes therefore throws and is wrapped, instead of being sent as a missing
                // array.
                return new UnitsReadType()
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
                // A missing array on the service side becomes an empty list rather than null. A
                // present array is translated and copied into a new list with ToList.
                return new NhUnitsReadWriteType()
                {                    

                    Units = value.Unit != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhUnit[]>(value.Unit).ToList() :new List<NhBusinessEntities.BusinessEntities.NhUnit>(),
                    UnitGroups = value.UnitGroup != null ?service.Translate <NhBusinessEntities.BusinessEntities.NhUnitGroup[]>(value.UnitGroup).ToList(): new List<NhBusinessEntities.BusinessEntities.NhUnitGroup>(),
                    UnitTypes =  value.UnitType !=null ?service.Translate <NhBusinessEntities.BusinessEntities.NhUnitType[]>(value.UnitType).ToList() :new List<NhBusinessEntities.BusinessEntities.NhUnitType>(),
                    
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UnitsReadType)}", e);
            }
        }
    }
}
