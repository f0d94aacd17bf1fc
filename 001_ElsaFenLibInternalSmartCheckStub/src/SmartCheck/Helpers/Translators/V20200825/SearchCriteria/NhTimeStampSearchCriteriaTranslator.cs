#region Usings

// Base types
using System;

// Entity Translator base types
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

// Business Entity
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;

// Service Entity
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

#endregion

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.SearchCriteria
{
	/// <summary>
	/// Translates a time-stamp search criterion, an operand paired with a comparison operator. The
	/// operand is copied as is, and only the operator passes through the translator service because
	/// its enum type differs on each side.
	/// </summary>
	public class NhTimeStampSearchCriteriaTranslator : EntityMapperTranslator<NhTimeStampSearchCriteria, TimeStampSearchCriteria>
    {
		#region Methods

        protected override TimeStampSearchCriteria BusinessToService(
            IEntityTranslatorService service,
            NhTimeStampSearchCriteria value
        )
        {
            try
            {
                // Operand is assigned directly with no conversion, so it must have a type
                // assignable between the business and service classes.
                return new TimeStampSearchCriteria
                {
					Operand = value.Operand,
                    Operator = service.Translate<SearchCriteriaOperator>(value.Operator)
                };
            }
            catch (Exception ex)
            {
                // An error while converting the operator, or a null input, is reported with the
                // business type in the message and the original exception attached.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTimeStampSearchCriteria)), ex);
            }
        }

        protected override NhTimeStampSearchCriteria ServiceToBusiness(
            IEntityTranslatorService service,
            TimeStampSearchCriteria value
        )
        {
            try
            {
                // The operator is converted back to the business enum, which is qualified with
                // Basics.Enumerations because the bare name here refers to the service enum.
                return new NhTimeStampSearchCriteria
                {
					Operand = value.Operand,
                    Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TimeStampSearchCriteria)), ex);
            }
        }

		#endregion
    }
}
