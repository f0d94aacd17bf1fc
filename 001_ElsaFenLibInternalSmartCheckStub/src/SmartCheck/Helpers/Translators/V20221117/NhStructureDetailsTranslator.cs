/*
 * Translates structure details between the business entity and the XML service type by assigning
 * the Parameters member directly in both directions. Because no conversion happens, both sides
 * need assignment-compatible types for Parameters.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Machine;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
	public class NhStructureDetailsTranslator : EntityMapperTranslator<NhStructureDetails, StructureDetailsXmlType>
	{
		protected override StructureDetailsXmlType BusinessToService(IEntityTranslatorService service, NhStructureDetails value)
		{
			try
			{
				// Parameters is assigned unchanged, with no validation or transformation of its
				// content.
				StructureDetailsXmlType translatedValue = new StructureDetailsXmlType
				{
					Parameters = value.Parameters,
				};
				return translatedValue;
			}
			catch (Exception exc)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhStructureDetails)}", exc);
			}
		}

		protected override NhStructureDetails ServiceToBusiness(IEntityTranslatorService service, StructureDetailsXmlType value)
		{
			try
			{
				NhStructureDetails translatedValue = new NhStructureDetails
				{
					Parameters = value.Parameters,
				};

				return translatedValue;
			}
			catch (Exception exc)
			{
				// The original exception stays attached as the inner exception, and the message
				// names the service type, so the caller can tell which direction failed.
				throw new CommunicationTranslatorException($"Cannot translate {typeof(StructureDetailsXmlType)}", exc);
			}
		}
	}
}
