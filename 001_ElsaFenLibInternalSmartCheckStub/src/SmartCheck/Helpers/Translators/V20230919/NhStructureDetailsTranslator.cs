/*
 * Maps structure details between NhStructureDetails and StructureDetailsXmlType by assigning
 * Parameters across in both directions. Any failure is wrapped in a
 * CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Machine;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
	public class NhStructureDetailsTranslator : EntityMapperTranslator<NhStructureDetails, StructureDetailsXmlType>
	{
		protected override StructureDetailsXmlType BusinessToService(IEntityTranslatorService service, NhStructureDetails value)
		{
			try
			{
				// Parameters is assigned as it is, with no parsing or check, so an empty or null
				// value passes straight through.
				return new StructureDetailsXmlType()
				{
					Parameters = value.Parameters
				};
			}
			catch (Exception innerException)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhStructureDetails)}", innerException);
			}
		}

		protected override NhStructureDetails ServiceToBusiness(IEntityTranslatorService service, StructureDetailsXmlType value)
		{
			try
			{
				return new NhStructureDetails()
				{
					Parameters = value.Parameters
				};
			}
			catch (Exception innerException)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(StructureDetailsXmlType)}", innerException);
			}
		}
	}
}
