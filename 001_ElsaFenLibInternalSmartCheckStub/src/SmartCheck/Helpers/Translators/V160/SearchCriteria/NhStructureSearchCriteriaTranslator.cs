/*
 * Converts structure search criteria between NhStructureSearchCriteria and the V160
 * StructureSearchCriteriaType, whose only field is ActiveOnly. It uses the same mapping from a
 * nullable bool to a bool plus a Specified flag as the machine, machine bearing map and template
 * translators in this folder.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.SearchCriteria
{
	/// <summary>
	/// Translator class to handle StructureSearchCriteriaType and NhStructureSearchCriteria.
	/// </summary>
	public class NhStructureSearchCriteriaTranslator : EntityMapperTranslator<NhBusinessEntities.CommunicationSearchCriterias.NhStructureSearchCriteria, StructureSearchCriteriaType>
	{
        #region Instance Methods

		/// <summary>
		/// Translates from business entity to tcdClass entity.
		/// </summary>
		/// <param name="service"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		protected override StructureSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhBusinessEntities.CommunicationSearchCriterias.NhStructureSearchCriteria value)
		{
			try
			{
				// HasValue drives ActiveOnlySpecified, and the ?? operator supplies false when
				// there is no value. For example, ActiveOnly true becomes ActiveOnly true with
				// ActiveOnlySpecified true.
				StructureSearchCriteriaType entity = new StructureSearchCriteriaType()
				{
					ActiveOnly = value.ActiveOnly ?? default(bool),
					ActiveOnlySpecified = value.ActiveOnly.HasValue,
				};
				return entity;
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBusinessEntities.CommunicationSearchCriterias.NhStructureSearchCriteria)), e);
			}
		}

		/// <summary>
		/// Translates from tcdClass entity to business entity.
		/// </summary>
		/// <param name="service"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		protected override NhBusinessEntities.CommunicationSearchCriterias.NhStructureSearchCriteria ServiceToBusiness(IEntityTranslatorService service, StructureSearchCriteriaType value)
		{
			try
			{
				// ActiveOnlySpecified decides between the stored bool and null. For example,
				// ActiveOnly true with ActiveOnlySpecified false comes back as null, not true.
				NhBusinessEntities.CommunicationSearchCriterias.NhStructureSearchCriteria entity = new NhBusinessEntities.CommunicationSearchCriterias.NhStructureSearchCriteria()
				{
					ActiveOnly = value.ActiveOnlySpecified ? value.ActiveOnly : default(bool?),
				};
				return entity;
			}
			catch (Exception e)
			{
				// The exception message names the V160 type, which is the input in this direction.
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(StructureSearchCriteriaType)), e);
			}
		}

		#endregion
	}
}
