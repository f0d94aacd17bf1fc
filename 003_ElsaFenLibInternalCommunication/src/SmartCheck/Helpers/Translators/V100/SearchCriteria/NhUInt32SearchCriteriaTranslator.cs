/*
 * Maps a 32-bit unsigned comparison between NhUInt32SearchCriteria and the V100
 * UInt32SearchCriteria. The operand is copied directly, and the comparison operator is passed
 * through the translator service to switch between the two operator enumerations.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.SearchCriteria
{
    public class NhUInt32SearchCriteriaTranslator : EntityMapperTranslator<NhUInt32SearchCriteria, UInt32SearchCriteria>
    {
        #region Protected members
        protected override UInt32SearchCriteria BusinessToService(IEntityTranslatorService service, NhUInt32SearchCriteria value)
        {
            try
            {
                // The unqualified SearchCriteriaOperator is the service-side enumeration; the
                // service does the conversion, so this class holds no operator mapping of its own.
                return new UInt32SearchCriteria
                {
                    Operand = value.Operand,
                    Operator = service.Translate<SearchCriteriaOperator>(value.Operator)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUInt32SearchCriteria)), e);
            }
        }

        protected override NhUInt32SearchCriteria ServiceToBusiness(IEntityTranslatorService service, UInt32SearchCriteria value)
        {
            try
            {
                // The business operator type is named in full so that it is not confused with the
                // service-side SearchCriteriaOperator.
                return new NhUInt32SearchCriteria
                {
					Operand = value.Operand,
					Operator = service.Translate<ElsaFen.LibInternal.Basics.Enumerations.SearchCriteriaOperator>(value.Operator)
				};
            }
            catch (Exception e)
            {
                // Any exception, such as a NullReferenceException on a null value, is rethrown
                // with the source type's name and the original as inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UInt32SearchCriteria)), e);
            }
        }
        #endregion Protected members
    }
}
