/*
 * Converts a 16-bit unsigned integer comparison criterion between the business type
 * NhUInt16SearchCriteria and the service type Uint16SearchCriteria.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.SearchCriteria
{
  public class NhUInt16SearchCriteriaTranslator :
    EntityMapperTranslator<NhUInt16SearchCriteria, Uint16SearchCriteria>
  {
    /// <inheritdoc />
    protected override Uint16SearchCriteria BusinessToService(IEntityTranslatorService service, NhUInt16SearchCriteria value)
    {
      try
      {
        // The operand is set by plain assignment, so its type must stay compatible on both sides.
        // The operator is mapped between the two SearchCriteriaOperator enums by
        // service.Translate.
        return new Uint16SearchCriteria()
        {
          Operand = value.Operand,
          Operator = service.Translate<SearchCriteriaOperator>(value.Operator)
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUInt16SearchCriteria)}", ex);
      }
    }

    /// <inheritdoc />
    protected override NhUInt16SearchCriteria ServiceToBusiness(IEntityTranslatorService service, Uint16SearchCriteria value)
    {
      try
      {
        // In the reverse direction, any failure, including a null value, becomes a
        // CommunicationTranslatorException whose message names Uint16SearchCriteria.
        return new NhUInt16SearchCriteria()
        {
          Operand = value.Operand,
          Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator)
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException($"Cannot translate {typeof(Uint16SearchCriteria)}", ex);
      }
    }
  }
}
