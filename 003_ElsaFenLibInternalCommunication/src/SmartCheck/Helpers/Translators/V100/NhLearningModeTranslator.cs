/*
 * Translates a learning-mode setting whose Item is one of two alternatives, an averages entry or a
 * standard-deviation entry, between the business and V100 service forms. Each direction checks the
 * runtime type of Item and asks the translator service to convert it to the matching type on the
 * other side. TotalNumberOfRequiredValues is copied alongside. An Item of any other type,
 * including null, ends in a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using LibBusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using System;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
	public class NhLearningModeTranslator
		: EntityMapperTranslator<NhLearningMode, LearningModeType>
	{
		#region Methodes
		protected override LearningModeType BusinessToService(IEntityTranslatorService service, NhLearningMode value)
		{
			try
			{
				// The is checks pick the target type for service.Translate, because Item alone
				// does not tell the service which choice type to produce.
				if (value.Item is NhAverages)
				{
					return new LearningModeType
					{
						Item = service.Translate<AveragesType>(value.Item),
						TotalNumberOfRequiredValues = value.TotalNumberOfRequiredValues
					};
				}
				else if (value.Item is NhStandardDeviation)
				{
					return new LearningModeType
					{
						Item = service.Translate<StandardDeviationType>(value.Item),
						TotalNumberOfRequiredValues = value.TotalNumberOfRequiredValues
					};
				}
				else
				{
					// This throw sits inside the try, so the catch below wraps it again. The
					// caller receives a CommunicationTranslatorException whose inner exception
					// carries the No choice message.
					throw new CommunicationTranslatorException($"No choice for {typeof(NhLearningMode)}");
				}
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhLearningMode)}", ex);
			}
		}
		protected override NhLearningMode ServiceToBusiness(IEntityTranslatorService service, LearningModeType value)
		{
			try
			{
				// Same dispatch in reverse: the service-side Item type decides which business type
				// service.Translate returns.
				if (value.Item is AveragesType)
				{
					return new NhLearningMode
					{
						Item = service.Translate<NhAverages>(value.Item),
						TotalNumberOfRequiredValues = value.TotalNumberOfRequiredValues
					};
				}
				else if (value.Item is StandardDeviationType)
				{
					return new NhLearningMode
					{
						Item = service.Translate<NhStandardDeviation>(value.Item),
						TotalNumberOfRequiredValues = value.TotalNumberOfRequiredValues
					};
				}
				else
				{
					throw new CommunicationTranslatorException($"No choice for {typeof(LearningModeType)}");
				}
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(LearningModeType)}", ex);
			}
		}
		#endregion
	}
}
