/*
 * Moves machine details between the business entity and the V100 service type by assigning
 * Parameters directly in each direction, with no conversion. Errors are wrapped in
 * CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using LibBusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Machine;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using System;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
	public class NhMachineDetailsTranslator
		: EntityMapperTranslator<NhMachineDetails, MachineDetailsXmlType>
	{
		#region Methodes
		protected override MachineDetailsXmlType BusinessToService(IEntityTranslatorService service, NhMachineDetails value)
		{
			try
			{
				// Parameters is assigned as is, so both sides must declare compatible types for
				// it, and nothing here translates its contents.
				return new MachineDetailsXmlType
				{
					Parameters = value.Parameters
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMachineDetails)}", ex);
			}
		}
		protected override NhMachineDetails ServiceToBusiness(IEntityTranslatorService service, MachineDetailsXmlType value)
		{
			try
			{
				return new NhMachineDetails
				{
					Parameters = value.Parameters
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(MachineDetailsXmlType)}", ex);
			}
		}
		#endregion
	}
}
