/*
 * Copies the single Value property between the business repetition-values entity and its
 * SmartCheckV20200825 service type, in both directions, with no conversion of its own.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Templates
{
	public class NhTemplateRepetitionValuesTranslator
		: EntityMapperTranslator<NhTemplateRepetitionValues, SmartCheckV20200825.TemplateRepetitionValuesType>
	{
		protected override SmartCheckV20200825.TemplateRepetitionValuesType BusinessToService(
			LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
			NhTemplateRepetitionValues value)
		{
			// A null value argument throws when Value is read, and that exception is wrapped in
			// CommunicationTranslatorException naming the business type.
			try
			{
				return new SmartCheckV20200825.TemplateRepetitionValuesType
				{
					Value = value.Value
				};
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException(String.Format("Cannot translate {0}",
					typeof(NhTemplateRepetitionValues)), e);
			}
		}

		protected override NhTemplateRepetitionValues ServiceToBusiness(
			LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
			SmartCheckV20200825.TemplateRepetitionValuesType value)
		{
			// As in the other direction, Value is assigned without null checks or conversion, and
			// errors are wrapped with the service type's name.
			try
			{
				return new NhTemplateRepetitionValues
				{
					Value = value.Value
				};
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException(
					String.Format("Cannot translate {0}", typeof(SmartCheckV20200825.TemplateRepetitionValuesType)),
					e);
			}
		}
	}
}
