/*
 * Moves a UInt32 search criterion between the business NhUInt32SearchCriteria and the service
 * Uint32SearchCriteria. Operand is assigned directly and Operator goes through the translator
 * service in the needed direction. All of this runs inside a try whose catch wraps any failure in
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.SearchCriteria
{
    public class NhUInt32SearchCriteriaTranslator : EntityMapperTranslator<NhUInt32SearchCriteria, Uint32SearchCriteria>
    {
        #region Protected Methods

        protected override Uint32SearchCriteria BusinessToService(IEntityTranslatorService service, NhUInt32SearchCriteria value)
        {
            try
            {
                return new Uint32SearchCriteria
                       {
                           Operand = value.Operand,
                           Operator = service.Translate<SearchCriteriaOperator>(value.Operator)
                       };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUInt32SearchCriteria)}", e);
            }
        }

        protected override NhUInt32SearchCriteria ServiceToBusiness(IEntityTranslatorService service, Uint32SearchCriteria value)
        {
            try
            {
                // Basics.Enumerations is not imported in this file, so the qualified name is what
                // selects the business operator enum as the target type.
                return new NhUInt32SearchCriteria
                       {
                           Operand = value.Operand,
                           Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator)
                       };
            }
            catch (Exception e)
            {
                // This message names the service type being read, while the forward direction
                // names the business type, so a log shows which way the translation failed.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(Uint32SearchCriteria)}", e);
            }
        }

        #endregion
    }
}
