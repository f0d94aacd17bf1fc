/*
 * Converts a GUID search criterion between the business NhUuidSearchCriteria and the
 * SmartCheckV20230919 UuidSearchCriteria. The business Operand is an array of Guid, while the
 * service Operand is an array of strings. Elements are converted one by one in the same order, a
 * null Operand stays null, and Operator goes through the translator service in every branch. Any
 * failure is rethrown as CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.SearchCriteria
{
	public class NhUuidSearchCriteriaTranslator :
		EntityMapperTranslator<NhUuidSearchCriteria, SmartCheckStub.SmartCheckV20230919.UuidSearchCriteria >
	{
		protected override SmartCheckStub.SmartCheckV20230919.UuidSearchCriteria  BusinessToService(IEntityTranslatorService service,
			NhUuidSearchCriteria value)
		{
			try
			{
				if (value.Operand != null)
				{
					var uuids = new string[value.Operand.Length];
					for (var i = 0; i < value.Operand.Length; i++)
					{
						// Guid.ToString() gives the hyphenated 36-character form, so three Guids
						// become three strings in the same order.
						uuids[i] = value.Operand[i].ToString();
					}

					return new SmartCheckStub.SmartCheckV20230919.UuidSearchCriteria
					{
						Operand = uuids,
						Operator = service.Translate<SmartCheckStub.SmartCheckV20230919.SearchCriteriaOperator>(value.Operator)
					};
				}

				// A null Operand is passed on as null rather than as an empty array. An empty
				// array takes the branch above and stays empty.
				return new SmartCheckStub.SmartCheckV20230919.UuidSearchCriteria
				{
					Operand = null,
					Operator = service.Translate<SmartCheckStub.SmartCheckV20230919.SearchCriteriaOperator>(value.Operator)
				};

			}
			catch (System.Exception e)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUuidSearchCriteria)), e);
			}
		}

		protected override NhUuidSearchCriteria ServiceToBusiness(IEntityTranslatorService service, SmartCheckStub.SmartCheckV20230919.UuidSearchCriteria value)
		{
			try
			{
				if (value.Operand != null)
				{
					var guids = new Guid[value.Operand.Length];
					for (var i = 0; i < value.Operand.Length; i++)
					{
						// The Guid constructor throws FormatException for malformed text and
						// ArgumentNullException for a null element. The catch below wraps both.
						guids[i] = new Guid(value.Operand[i]);
					}

					return new NhUuidSearchCriteria
					{
						Operand = guids,
						Operator = service.Translate<SearchCriteriaOperator>(value.Operator)
					};
				}

				return new NhUuidSearchCriteria
				{
					Operand = null,
					Operator = service.Translate<SearchCriteriaOperator>(value.Operator)
				};
			}
			catch (System.Exception e)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckStub.SmartCheckV20230919.UuidSearchCriteria)), e);
			}
		}
	}
}
