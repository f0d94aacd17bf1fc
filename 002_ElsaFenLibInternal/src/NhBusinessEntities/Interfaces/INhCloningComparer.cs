/*
 * Declares comparisons between entity pairs: a unit comparison that returns a CompareCloneResult,
 * a general object comparison, and a NeedsCloning and a NeedsNewBaseUuid check for each of
 * bearings, characteristic value configurations, input configurations, logical input channels and
 * measurement configurations. Each check takes the new entity first and the original second.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.LibInternal.NhBusinessEntities.Interfaces
{
	public interface INhCloningComparer
	{
		CompareCloneResult CompareUnit(NhUnit unit1, NhUnit unit2);

		/// <summary>
		/// Takes plain objects, so no compile-time type check applies to the two arguments.
		/// </summary>
		bool CompareObjects(object baseObject1, object baseObject2);

		bool NeedsCloning(NhBearing newBearingCache, NhBearing origBearingCache);

		bool NeedsNewBaseUuid(NhBearing newBearingCache, NhBearing origBearingCache);

		/// <summary>
		/// Only this NeedsCloning overload also receives an IDataManagementService.
		/// </summary>
		bool NeedsCloning(
			NhCharacteristicValueConfig newCharacteristicValueConfig, 
			NhCharacteristicValueConfig origCharacteristicValueConfig, 
			IDataManagementService dataLayerService);


		bool NeedsNewBaseUuid(NhCharacteristicValueConfig newCharacteristicValueConfig, NhCharacteristicValueConfig origCharacteristicValueConfig);

		bool NeedsCloning(NhInputConfig newInputConfig, NhInputConfig origInputConfig);

		bool NeedsNewBaseUuid(NhInputConfig newInputConfig, NhInputConfig origInputConfig);

		bool NeedsCloning(NhLogicalInputChannel newLogicalInputChannel, NhLogicalInputChannel origLogicalInputChannel);

		bool NeedsNewBaseUuid(NhLogicalInputChannel newLogicalInputChannel, NhLogicalInputChannel origLogicalInputChannel);

		bool NeedsCloning(NhMeasurementConfig newMeasurementConfig, NhMeasurementConfig origMeasurementConfig);


		bool NeedsNewBaseUuid(NhMeasurementConfig newMeasurementConfig, NhMeasurementConfig origMeasurementConfig);
	}
}
