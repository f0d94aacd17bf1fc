/*
 * Converts a time-stamp comparison criterion, made of an operand and an operator, between the
 * business type and the service type.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.SearchCriteria
{
  public class NhTimeStampSearchCriteriaTranslator :
    EntityMapperTranslator<NhTimeStampSearchCriteria, TimeStampSearchCriteria>
  {
    /// <inheritdoc />
    protected override TimeStampSearchCriteria BusinessToService(IEntityTranslatorService service, NhTimeStampSearchCriteria value)
    {
      try
      {
        // Operand is assigned directly, so both sides must keep assignment-compatible types. Only
        // the operator goes through service.Translate, because its enum differs between the two
        // sides.
        return new TimeStampSearchCriteria()
        {
          Operand = value.Operand,
          Operator = service.Translate<SearchCriteriaOperator>(value.Operator)
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTimeStampSearchCriteria)}", ex);
      }
    }

    /// <inheritdoc />
    protected override NhTimeStampSearchCriteria ServiceToBusiness(IEntityTranslatorService service, TimeStampSearchCriteria value)
    {
      try
      {
        // In the reverse mapping, the operator is turned into the Basics.Enumerations enum.
        // Failures are wrapped, and the message names the service type.
        return new NhTimeStampSearchCriteria()
        {
          Operand = value.Operand,
          Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator)
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException($"Cannot translate {typeof(TimeStampSearchCriteria)}", ex);
      }
    }
  }
}
