using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
  /// <summary>
  /// Default Entity translating class.
  /// ServiceType:  SmartCheckStub.SmartCheckV20230919.UnitLocaleType
  /// EntityType:   NhBusinessEntities.BusinessEntities.Details.Unit.NhUnitLocale
  /// Base Class:   EntityMapperTranslator
  /// </summary>
  public class NhUnitLocaleTranslator : EntityMapperTranslator<NhUnitLocale, UnitLocaleType>
  {
    #region Protected Methods
    /// <summary>
    /// The configuration for converting a the business type into the service type.
    /// </summary>
    /// <param name="service">The reference to the service.</param>
    /// <param name="value">The value to convert.</param>
    /// <returns>The service type.</returns>
    /// <exception cref="CommunicationTranslatorException">Is thrown when the subclass implementation of this class throws.</exception>
    protected override UnitLocaleType BusinessToService(IEntityTranslatorService service, NhUnitLocale value)
    {
      // Both fields are plain strings copied as they are, so the only failure is a null value,
      // reported as CommunicationTranslatorException.
      try
      {
        // No check or normalisation is done on Country or DisplayName; empty or null strings pass
        // through as they are.
        var getData = new UnitLocaleType()
        {
            Country = value.Country,
            DisplayName = value.DisplayName
        };
        return getData;
      }
      catch (Exception e)
      {
        // The message names the business type being sent.
        throw new CommunicationTranslatorException(
          string.Format("Cannot translate {0}", typeof(NhUnitLocale)), e);
      }
    }

    /// <summary>
    /// The configuration for converting a the service type into the business type.
    /// </summary>
    /// <param name="service">The reference to the service.</param>
    /// <param name="value">The value to convert.</param>
    /// <returns>The business type.</returns>
    /// <exception cref="CommunicationTranslatorException">Is thrown when the subclass implementation of this class throws.</exception>
    protected override NhUnitLocale ServiceToBusiness(IEntityTranslatorService service, UnitLocaleType value)
    {
      // This mirrors BusinessToService field for field, so a round trip keeps both strings
      // unchanged.
      try
      {
        // Country and DisplayName may be null here; no check is made.
        var getData = new NhUnitLocale()
        {
            Country = value.Country,
            DisplayName = value.DisplayName
        };
        return getData;
      }
      catch (Exception e)
      {
        // The message names the service type that could not be read.
        throw new CommunicationTranslatorException(
          string.Format("Cannot translate {0}", typeof(UnitLocaleType)), e);
      }
    }
    #endregion
  }
}
