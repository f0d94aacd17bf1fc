/*
 * Converts the base search criterion, which carries only a comparison operator, between the
 * business entity and the service stub class.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.SearchCriteria
{
  public class NhSearchCriteriaTranslator :
    EntityMapperTranslator<NhSearchCriteria, SmartCheckStub.SmartCheckV20230919.SearchCriteria>
  {
    /// <inheritdoc />
    protected override SmartCheckStub.SmartCheckV20230919.SearchCriteria BusinessToService(IEntityTranslatorService service, NhSearchCriteria value)
    {
      // The operator cannot be assigned directly because the two sides use different
      // SearchCriteriaOperator enums. Here service.Translate maps the business enum to the stub's
      // enum, and ServiceToBusiness does the reverse.
      try
      {
        return new SmartCheckStub.SmartCheckV20230919.SearchCriteria()
               {
                 Operator = service.Translate<SearchCriteriaOperator>(value.Operator)
               };
      }
      catch (Exception ex)
      {
        // Each wrapped failure names its source type in the message, which shows which direction
        // of translation failed.
        throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSearchCriteria)}", ex);
      }
    }

    /// <inheritdoc />
    protected override NhSearchCriteria ServiceToBusiness(IEntityTranslatorService service, SmartCheckStub.SmartCheckV20230919.SearchCriteria value)
    {
      try
      {
        return new NhSearchCriteria()
               {
                 Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator)
               };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckStub.SmartCheckV20230919.SearchCriteria)}", ex);
      }
    }
  }
}
