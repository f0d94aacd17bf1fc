using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    /// <summary>
    ///     Class to enable translation from <see cref="NhUnitsReadWriteType" /> to UnitsReadType
    /// </summary>
    public class NhUnitsReadTranslator : EntityMapperTranslator<NhUnitsReadWriteType, UnitsReadType>
    {
        /// <summary>
        ///     Function to implement the translation in the base class
        /// </summary>
        /// <param name="service">
        ///     <see cref="IEntityTranslatorService" />
        /// </param>
        /// <param name="value">
        ///     <see cref="NhUnitsReadWriteType" />
        /// </param>
        /// <returns>
        ///     Translated UnitsReadType
        /// </returns>
        protected override UnitsReadType BusinessToService(IEntityTranslatorService service, NhUnitsReadWriteType value)
        {
            // Calling ToArray on the three lists means a null list throws, so every list must be
            // set, even if it is empty. Each list is translated element by element by the service.
            try
            {
                // An empty list gives an empty array, not a null one.
                return new UnitsReadType
                       {
                           Unit      = service.Translate<UnitType[]>(value.Units.ToArray()),
                           UnitGroup = service.Translate<UnitGroupType[]>(value.UnitGroups.ToArray()),
                           UnitType  = service.Translate<UnitTypeType[]>(value.UnitTypes.ToArray())
                       };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnitsReadWriteType)}", ex);
            }
        }

        /// <summary>
        ///     Function to implement the back translation in the base class
        /// </summary>
        /// <param name="service">
        ///     <see cref="IEntityTranslatorService" />
        /// </param>
        /// <param name="value">
        ///     Translated UnitsReadType
        /// </param>
        /// <returns>
        ///     Translated <see cref="NhUnitsReadWriteType" />
        /// </returns>
        protected override NhUnitsReadWriteType ServiceToBusiness(IEntityTranslatorService service, UnitsReadType value)
        {
            // Going back, each absent array becomes an empty list, so callers never receive null
            // collections.
            try
            {
                // For example, a response with units but no UnitGroup element gives UnitGroups =
                // an empty list while Units is still filled.
                return new NhUnitsReadWriteType
                       {
                           Units      = value.Unit == null ? new List<NhUnit>() : service.Translate<NhUnit[]>(value.Unit).ToList(),
                           UnitGroups = value.UnitGroup == null ? new List<NhUnitGroup>() : service.Translate<NhUnitGroup[]>(value.UnitGroup).ToList(),
                           UnitTypes  = value.UnitType == null ? new List<NhUnitType>() : service.Translate<NhUnitType[]>(value.UnitType).ToList()
                       };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UnitsReadType)}", ex);
            }
        }
    }
}
