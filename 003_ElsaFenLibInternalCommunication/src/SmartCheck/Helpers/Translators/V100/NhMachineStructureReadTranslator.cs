/*
 * Converts the read form of a machine structure, made up of machines, machine-bearing maps and
 * structures, in both directions. The business container holds lists and the V100 service type
 * holds arrays. Each collection is handed whole to the translator service, which does the element
 * translation. Null collections stay null on the way out but become empty lists on the way in, and
 * failures are wrapped in CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using LibBusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
	public class NhMachineStructureReadTranslator
		: EntityMapperTranslator<NhMachineStructureReadWriteType, MachineStructureReadType>
	{
		#region Methodes
		protected override MachineStructureReadType BusinessToService(IEntityTranslatorService service, NhMachineStructureReadWriteType value)
		{
			try
			{
				// Each list is turned into an array before service.Translate, and the result is
				// requested as an array type. A null list is sent as null rather than as an empty
				// array.
				return new MachineStructureReadType
				{
					Machine = value.Machines != null ? service.Translate<MachineType[]>(value.Machines.ToArray()) : null,
					MachineBearingCacheMap = value.MachineBearingMaps != null ? service.Translate<MachineBearingCacheMapType[]>(value.MachineBearingMaps.ToArray()) : null,
					Structure = value.Structures != null ? service.Translate<StructureType[]>(value.Structures.ToArray()) : null
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMachineStructureReadWriteType)}", ex);
			}
		}
		protected override NhMachineStructureReadWriteType ServiceToBusiness(IEntityTranslatorService service, MachineStructureReadType value)
		{
			try
			{
				// A missing service array becomes an empty list, so on success none of the three
				// business lists is null. A null business list that is sent out and read back
				// therefore returns as an empty list.
				return new NhMachineStructureReadWriteType
				{
					Machines = value.Machine != null ? service.Translate<LibBusinessEntities.NhMachine[]>(value.Machine).ToList() : new List<LibBusinessEntities.NhMachine>(),
					MachineBearingMaps = value.MachineBearingCacheMap != null ? service.Translate<LibBusinessEntities.NhMachineBearingMap[]>(value.MachineBearingCacheMap).ToList() : new List<LibBusinessEntities.NhMachineBearingMap>(),
					Structures = value.Structure != null ? service.Translate<LibBusinessEntities.NhStructure[]>(value.Structure).ToList() : new List<LibBusinessEntities.NhStructure>()
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(MachineStructureReadType)}", ex);
			}
		}
		#endregion
	}
}
