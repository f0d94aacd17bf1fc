/*
 * Converts the structure search filter, whose only member is the optional ActiveOnly flag. The
 * business form holds it as a nullable bool, and the service form pairs a plain bool with a
 * Specified flag.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.SearchCriteria
{
  public class NhStructureSearchCriteriaTranslator :
    EntityMapperTranslator<NhStructureSearchCriteria, StructureSearchCriteriaType>
  {
    /// <inheritdoc />
    protected override StructureSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhStructureSearchCriteria value)
    {
      try
      {
        // For example, ActiveOnly null gives ActiveOnly false with ActiveOnlySpecified false, and
        // true gives true with true. This keeps "not set" apart from an explicit false.
        return new StructureSearchCriteriaType()
        {
          ActiveOnly = value.ActiveOnly ?? default,
          ActiveOnlySpecified = value.ActiveOnly != null
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException($"Cannot translate {typeof(NhStructureSearchCriteria)}", ex);
      }
    }

    /// <inheritdoc />
    protected override NhStructureSearchCriteria ServiceToBusiness(IEntityTranslatorService service, StructureSearchCriteriaType value)
    {
      try
      {
        // Only the flag decides the result: when ActiveOnlySpecified is false the result is null,
        // whatever ActiveOnly holds.
        return new NhStructureSearchCriteria()
        {
          ActiveOnly = !value.ActiveOnlySpecified ? null : new bool?(value.ActiveOnly)
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException($"Cannot translate {typeof(StructureSearchCriteriaType)}", ex);
      }
    }
  }
}
