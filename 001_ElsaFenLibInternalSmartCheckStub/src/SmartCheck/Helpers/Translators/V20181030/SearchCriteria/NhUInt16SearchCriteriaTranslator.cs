/*
 * Converts a Uint16 criterion, made of an operand and a comparison operator, between the Nh
 * business type and the V20181030 Uint16SearchCriteria service type. The operand is copied by
 * plain assignment. The operator is mapped through the translator service between the two
 * SearchCriteriaOperator enumerations. Failures in either direction are wrapped in a
 * CommunicationTranslatorException that names the source type.
 */
#region Usings

using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

#endregion

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.SearchCriteria
{
	/// <summary>
	/// Class to translate nh uint16 search criteria entity to service layer entity.
	/// </summary>
	public class NhUInt16SearchCriteriaTranslator : EntityMapperTranslator<NhUInt16SearchCriteria, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.Uint16SearchCriteria>
	{
		/// <summary>
		/// Translates into Service Object
		/// </summary>
		/// <param name="service">The service.</param>
		/// <param name="value">The value.</param>
		/// <exception cref="CommunicationTranslatorException"></exception>
		protected override ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.Uint16SearchCriteria BusinessToService(IEntityTranslatorService service, NhUInt16SearchCriteria value)
		{
			try
			{
				// As in the time stamp translator, the operator is read through the
				// NhSearchCriteria type before it is translated.
				return new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.Uint16SearchCriteria()
				{
					Operand = value.Operand,
					Operator = service.Translate<SearchCriteriaOperator>(((NhSearchCriteria)value).Operator)
				};
			}
			catch (Exception ex)
			{
				// A null value or a failed operator mapping both end here, so no partly built
				// result is ever returned.
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUInt16SearchCriteria)), ex);
			}
		}

		/// <summary>
		/// Translates into Business Object
		/// </summary>
		/// <param name="service">The service.</param>
		/// <param name="value">The value.</param>
		/// <exception cref="CommunicationTranslatorException"></exception>
		protected override NhUInt16SearchCriteria ServiceToBusiness(IEntityTranslatorService service, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.Uint16SearchCriteria value)
		{
			try
			{
				// Operand is assigned without any conversion, so both sides must hold
				// assignment-compatible types.
				return new NhUInt16SearchCriteria()
				{
					Operand = value.Operand,
					Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator)
				};
			}
			catch (Exception ex)
			{
				// The message names the service-side type, which is the input in this direction.
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.Uint16SearchCriteria)), ex);
			}
		}
	}
}
