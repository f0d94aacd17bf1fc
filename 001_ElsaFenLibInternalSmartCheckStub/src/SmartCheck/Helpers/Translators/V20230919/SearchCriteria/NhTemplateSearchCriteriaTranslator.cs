/*
 * Converts the template search filter between the business entity, where ActiveOnly is a nullable
 * bool, and the service type, which stores a bool plus ActiveOnlySpecified. Only this flag is
 * mapped, and no nested translator is called.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.SearchCriteria
{
  public class NhTemplateSearchCriteriaTranslator : EntityMapperTranslator<NhTemplateSearchCriteria, TemplateSearchCriteriaType>
  {
    /// <inheritdoc />
    protected override TemplateSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhTemplateSearchCriteria value)
    {
      try
      {
        // An absent ActiveOnly is sent as false with ActiveOnlySpecified false. The receiver can
        // then tell it apart from a filter that explicitly asks for false.
        return new TemplateSearchCriteriaType()
               {
                 ActiveOnly = value.ActiveOnly ?? default,
                 ActiveOnlySpecified = value.ActiveOnly != null
               };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTemplateSearchCriteria)}", ex);
      }
    }

    /// <inheritdoc />
    protected override NhTemplateSearchCriteria ServiceToBusiness(IEntityTranslatorService service, TemplateSearchCriteriaType value)
    {
      try
      {
        // A round trip restores the input. False with Specified false comes back as null, and true
        // with Specified true comes back as true.
        return new NhTemplateSearchCriteria()
               {
                 ActiveOnly = !value.ActiveOnlySpecified ? null : new bool?(value.ActiveOnly)
               };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException($"Cannot translate {typeof(TemplateSearchCriteriaType)}", ex);
      }
    }
  }
}
