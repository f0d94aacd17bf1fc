/*
 * Converts the template-to-template-map search filter, which is an optional ActiveOnly flag. The
 * business shape holds it as a nullable bool, and the service shape splits it into a value and a
 * Specified flag.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.SearchCriteria
{
  public class NhTemplateTemplateMapSearchCriteriaTranslator : EntityMapperTranslator<NhTemplateTemplateMapSearchCriteria, TemplateTemplateMapSearchCriteriaType>
  {
    /// <inheritdoc />
    protected override TemplateTemplateMapSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhTemplateTemplateMapSearchCriteria value)
    {
      // The null-coalescing default writes false when no flag is set. ActiveOnlySpecified is what
      // marks the filter as absent.
      try
      {
        return new TemplateTemplateMapSearchCriteriaType()
               {
                 ActiveOnly = value.ActiveOnly ?? default,
                 ActiveOnlySpecified = value.ActiveOnly != null
               };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTemplateTemplateMapSearchCriteria)}", ex);
      }
    }

    /// <inheritdoc />
    protected override NhTemplateTemplateMapSearchCriteria ServiceToBusiness(IEntityTranslatorService service, TemplateTemplateMapSearchCriteriaType value)
    {
      // When reading back, a false ActiveOnlySpecified yields null even if ActiveOnly is true. Any
      // exception is wrapped in CommunicationTranslatorException naming the service type.
      try
      {
        return new NhTemplateTemplateMapSearchCriteria()
               {
                 ActiveOnly = !value.ActiveOnlySpecified ? null : new bool?(value.ActiveOnly)
               };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException($"Cannot translate {typeof(TemplateTemplateMapSearchCriteriaType)}", ex);
      }
    }
  }
}
