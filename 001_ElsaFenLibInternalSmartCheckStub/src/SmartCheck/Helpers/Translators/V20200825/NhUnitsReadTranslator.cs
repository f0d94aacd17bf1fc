/*
 * Translates the combined read result that holds units, unit groups and unit types. It turns the
 * business lists into service arrays and the service arrays back into lists. Each collection is
 * handed to the translator service as a whole, and the conversion is requested by array type. Any
 * failure is wrapped in a CommunicationTranslatorException.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using BusinessT = ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.NhUnitsReadWriteType;
using ServiceT = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825.UnitsReadType;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhUnitsReadTranslator : EntityMapperTranslator<BusinessT, ServiceT>
    {
        protected override ServiceT BusinessToService(IEntityTranslatorService service, BusinessT value)
        {
            try
            {
                // ToArray runs before translation, so all three lists must be non-null here. A
                // null list throws at ToArray, and the catch below reports it as a translator
                // exception.
                return new ServiceT
                {
                    Unit = service.Translate<SmartCheckV20200825.UnitType[]>(value.Units.ToArray()),
                    UnitGroup = service.Translate<SmartCheckV20200825.UnitGroupType[]>(value.UnitGroups.ToArray()),
                    UnitType = service.Translate<SmartCheckV20200825.UnitTypeType[]>(value.UnitTypes.ToArray()),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(BusinessT)}", e);
            }
        }

        protected override BusinessT ServiceToBusiness(IEntityTranslatorService service, ServiceT value)
        {
            try
            {
                // A null service array becomes an empty list and is not passed to the translator
                // service. For example, Unit = null together with a UnitGroup of two entries gives
                // an empty Units list and a UnitGroups list built from what the service returns
                // for those two entries. A null result from Translate would make ToList throw into
                // the catch.
                return new BusinessT
                {
                    Units = value.Unit is null ? new List<NhUnit>() : service.Translate<NhUnit[]>(value.Unit).ToList(),
                    UnitGroups = value.UnitGroup is null ? new List<NhUnitGroup>() : service.Translate<NhUnitGroup[]>(value.UnitGroup).ToList(),
                    UnitTypes = value.UnitType is null ? new List<NhUnitType>() : service.Translate<NhUnitType[]>(value.UnitType).ToList(),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ServiceT)}", e);
            }
        }
    }
}
