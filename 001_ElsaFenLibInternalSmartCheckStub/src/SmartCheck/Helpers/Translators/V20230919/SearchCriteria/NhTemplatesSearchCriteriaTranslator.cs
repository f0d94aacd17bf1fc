/*
 * Converts the combined templates search filter, which groups an array of template criteria and an
 * array of template-map criteria. Both arrays are translated through service.Translate. Each
 * element therefore goes through whatever translator that service holds for the template and
 * template-map criteria types.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.SearchCriteria
{
  public class NhTemplatesSearchCriteriaTranslator : EntityMapperTranslator<NhTemplatesSearchCriteria, TemplatesSearchCriteriaType>
  {
    /// <inheritdoc />
    protected override TemplatesSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhTemplatesSearchCriteria value)
    {
      try
      {
        // A null array stays null and is not passed to the service. A non-null array, even an
        // empty one, is translated as a whole into the target array type.
        return new TemplatesSearchCriteriaType()
               {
                 Template = value.Template == null ? null : service.Translate<TemplateSearchCriteriaType[]>(value.Template),
                 TemplateTemplateMap = value.TemplateTemplateMap == null ? null : service.Translate<TemplateTemplateMapSearchCriteriaType[]>(value.TemplateTemplateMap)
               };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTemplatesSearchCriteria)}", ex);
      }
    }

    /// <inheritdoc />
    protected override NhTemplatesSearchCriteria ServiceToBusiness(IEntityTranslatorService service, TemplatesSearchCriteriaType value)
    {
      try
      {
        // The reverse direction uses the same null checks. A failure in any element's translation
        // surfaces as a single CommunicationTranslatorException for the whole object.
        return new NhTemplatesSearchCriteria()
               {
                 Template = value.Template == null ? null : service.Translate<NhTemplateSearchCriteria[]>(value.Template),
                 TemplateTemplateMap = value.TemplateTemplateMap == null ? null : service.Translate<NhTemplateTemplateMapSearchCriteria[]>(value.TemplateTemplateMap)
               };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException($"Cannot translate {typeof(TemplatesSearchCriteriaType)}", ex);
      }
    }
  }
}
