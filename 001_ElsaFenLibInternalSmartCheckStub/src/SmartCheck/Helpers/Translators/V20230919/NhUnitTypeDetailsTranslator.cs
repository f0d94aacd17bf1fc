using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
  /// <summary>
  /// Default Entity translating class.
  /// ServiceType:  SmartCheckStub.SmartCheckV20230919.UnitTypeDetailsXmlType
  /// EntityType:   NhBusinessEntities.BusinessEntities.Details.Unit.NhUnitTypeDetails
  /// Base Class:   EntityMapperTranslator
  /// </summary>
  public class NhUnitTypeDetailsTranslator : EntityMapperTranslator<NhUnitTypeDetails, UnitTypeDetailsXmlType>
  {
    #region Protected Methods
    /// <summary>
    /// The configuration for converting a the business type into the service type.
    /// </summary>
    /// <param name="service">The reference to the service.</param>
    /// <param name="value">The value to convert.</param>
    /// <returns>The service type.</returns>
    /// <exception cref="CommunicationTranslatorException">Is thrown when the subclass implementation of this class throws.</exception>
    protected override UnitTypeDetailsXmlType BusinessToService(IEntityTranslatorService service, NhUnitTypeDetails value)
    {
      // Integration and Locale are passed to the service as arrays; how null arrays are handled is
      // left to that service.
      try
      {
        // SiUnit is a Guid sent as text; the receiving side requires it to be a valid Guid.
        var getData = new UnitTypeDetailsXmlType()
        {
            Integration = service.Translate<UnitIntegrationType[]>(value.Integration),
            Locale = service.Translate<UnitLocaleType[]>(value.Locale),
            SIUnit = value.SiUnit.ToString()
        };
        return getData;
      }
      catch (Exception e)
      {
        // The message names the business type being sent.
        throw new CommunicationTranslatorException(
          string.Format("Cannot translate {0}", typeof(NhUnitTypeDetails)), e);
      }
    }

    /// <summary>
    /// The configuration for converting a the service type into the business type.
    /// </summary>
    /// <param name="service">The reference to the service.</param>
    /// <param name="value">The value to convert.</param>
    /// <returns>The business type.</returns>
    /// <exception cref="CommunicationTranslatorException">Is thrown when the subclass implementation of this class throws.</exception>
    protected override NhUnitTypeDetails ServiceToBusiness(IEntityTranslatorService service, UnitTypeDetailsXmlType value)
    {
      // SIUnit must be valid Guid text; a null or malformed value throws inside this try and is
      // rewrapped.
      try
      {
        // Locale entries keep their array order, since each one is translated element by element
        // through the service.
        var getData = new NhUnitTypeDetails()
        {
            Integration = service.Translate<NhUnitIntegration[]>(value.Integration),
            Locale = service.Translate<NhUnitLocale[]>(value.Locale),
            SiUnit = new Guid(value.SIUnit)
        };
        return getData;
      }
      catch (Exception e)
      {
        // The message names the service type that could not be read.
        throw new CommunicationTranslatorException(
          string.Format("Cannot translate {0}", typeof(UnitTypeDetailsXmlType)), e);
      }
    }
    #endregion
  }
}
