using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.SearchCriteria
{
	/// <summary>
	///     Translator for the <see cref="T:ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.NhStructureSearchCriteria" />.
	/// </summary>
	public class NhStructureSearchCriteriaTranslator : EntityMapperTranslator<NhStructureSearchCriteria, StructureSearchCriteriaType>
	{
		#region Public Base Methods

		/// <summary>
		///     Translate business-object to service-object.
		/// </summary>
		/// <param name="service">The reference of the translator service.</param>
		/// <param name="value">User given element.</param>
		protected override StructureSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhStructureSearchCriteria value)
		{
			try
			{
				// A null ActiveOnly is sent as false with ActiveOnlySpecified false, so the
				// serializer omits it. Setting only the value would turn "no filter" into
				// "inactive only false".
				return new StructureSearchCriteriaType()
				{
					ActiveOnly = value.ActiveOnly ?? default,
					ActiveOnlySpecified = value.ActiveOnly != null
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhStructureSearchCriteria)}", ex);
			}
		}

		/// <summary>
		///     Translate service-object to business-object.
		/// </summary>
		/// <param name="service">The reference of the translator service.</param>
		/// <param name="value">User given element.</param>
		protected override NhStructureSearchCriteria ServiceToBusiness(IEntityTranslatorService service, StructureSearchCriteriaType value)
		{
			// Failures are rethrown as translation errors naming the contract type.
			try
			{
				// When the flag is unset the value is ignored and null is returned, which keeps
				// the three states: unset, true and false.
				return new NhStructureSearchCriteria()
				{
					ActiveOnly = !value.ActiveOnlySpecified ? (bool?)null : value.ActiveOnly
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(StructureSearchCriteriaType)}", ex);
			}
		}

		#endregion
	}
}
