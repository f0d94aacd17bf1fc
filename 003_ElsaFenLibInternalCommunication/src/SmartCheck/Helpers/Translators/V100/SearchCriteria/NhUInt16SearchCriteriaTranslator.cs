/*
 * Maps a 16-bit unsigned comparison between NhUInt16SearchCriteria and the V100
 * UInt16SearchCriteria. The operand is copied as is, and the operator is converted by the
 * translator service between the service and business operator enumerations.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.SearchCriteria
{
    public class NhUInt16SearchCriteriaTranslator : EntityMapperTranslator<NhUInt16SearchCriteria, UInt16SearchCriteria>
    {
        #region Protected members
        protected override UInt16SearchCriteria BusinessToService(IEntityTranslatorService service, NhUInt16SearchCriteria value)
        {
            try
            {
                // Both fields are always set; there is no Specified flag or null handling, because
                // this criterion holds a single operand plus an operator.
                return new UInt16SearchCriteria
                {
                    Operand = value.Operand,
                    Operator = service.Translate<SearchCriteriaOperator>(value.Operator)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUInt16SearchCriteria)), e);
            }
        }

        protected override NhUInt16SearchCriteria ServiceToBusiness(IEntityTranslatorService service, UInt16SearchCriteria value)
        {
            try
            {
                // The fully qualified enumeration name picks the business operator type, as
                // opposed to the service-side SearchCriteriaOperator used in BusinessToService.
                return new NhUInt16SearchCriteria
                {
					Operand = value.Operand,
					Operator = service.Translate<ElsaFen.LibInternal.Basics.Enumerations.SearchCriteriaOperator>(value.Operator)
				};
            }
            catch (Exception e)
            {
                // A null value or a failed operator translation throws inside the try and is
                // rewrapped here with UInt16SearchCriteria named in the message.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UInt16SearchCriteria)), e);
            }
        }
        #endregion Protected members
    }
}
