/*
 * Maps machine structure details between the business entity and the SmartCheck V20160713 XML
 * service type by passing the Parameters member across in each direction.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Machine;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
	public class NhStructureDetailsTranslator : EntityMapperTranslator<NhStructureDetails, StructureDetailsXmlType>
	{
		protected override StructureDetailsXmlType BusinessToService(IEntityTranslatorService service, NhStructureDetails value)
		{
			try
			{
				return new StructureDetailsXmlType
				{
					Parameters = value.Parameters
				};
			}
			catch (Exception e)
			{
				// An exception during the assignment, for instance from a null value, is wrapped
				// in CommunicationTranslatorException naming the business type.
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhStructureDetails)), e);
			}
		}
		protected override NhStructureDetails ServiceToBusiness(IEntityTranslatorService service, StructureDetailsXmlType value)
		{
			try
			{
				return new NhStructureDetails
				{
					Parameters = value.Parameters
				};
			}
			catch (Exception e)
			{
				// This direction names the service type in the message, so the text shows which
				// way the failing translation ran.
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(StructureDetailsXmlType)), e);
			}
		}
	}
}
