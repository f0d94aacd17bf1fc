using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
  /// <summary>
  /// Default Entity translating class.
  /// ServiceType:  SmartCheckStub.SmartCheckV20230919.UnitIntegrationType
  /// EntityType:   NhBusinessEntities.BusinessEntities.Details.Unit.NhUnitIntegration
  /// Base Class:   EntityMapperTranslator
  /// </summary>
  public class NhUnitIntegrationTranslator : EntityMapperTranslator<NhUnitIntegration, UnitIntegrationType>
  {
    #region Protected Methods
    /// <summary>
    /// The configuration for converting a the business type into the service type.
    /// </summary>
    /// <param name="service">The reference to the service.</param>
    /// <param name="value">The value to convert.</param>
    /// <returns>The service type.</returns>
    /// <exception cref="CommunicationTranslatorException">Is thrown when the subclass implementation of this class throws.</exception>
    protected override UnitIntegrationType BusinessToService(IEntityTranslatorService service, NhUnitIntegration value)
    {
      // Guid.ToString cannot fail, so this catch only handles a null value or a failure inside the
      // property getters.
      try
      {
        // The integrated unit is sent as Guid text; Formula is passed through unchanged, null
        // included.
        var getData = new UnitIntegrationType()
        {
            Formula = value.Formula,
            IntegratedUnit = value.IntegratedUnit.ToString()
        };
        return getData;
      }
      catch (Exception e)
      {
        // The message names the business type being sent.
        throw new CommunicationTranslatorException(
          string.Format("Cannot translate {0}", typeof(NhUnitIntegration)), e);
      }
    }

    /// <summary>
    /// The configuration for converting a the service type into the business type.
    /// </summary>
    /// <param name="service">The reference to the service.</param>
    /// <param name="value">The value to convert.</param>
    /// <returns>The business type.</returns>
    /// <exception cref="CommunicationTranslatorException">Is thrown when the subclass implementation of this class throws.</exception>
    protected override NhUnitIntegration ServiceToBusiness(IEntityTranslatorService service, UnitIntegrationType value)
    {
      // A null IntegratedUnit string or text that is not a Guid makes the Guid constructor throw,
      // and the catch rewraps it.
      try
      {
        // Unlike the optional user fields elsewhere, IntegratedUnit has no null check, so it is
        // required in incoming data.
        var getData = new NhUnitIntegration()
        {
            Formula = value.Formula,
            IntegratedUnit = new Guid(value.IntegratedUnit)
        };
        return getData;
      }
      catch (Exception e)
      {
        // The message names the service type that could not be read.
        throw new CommunicationTranslatorException(
          string.Format("Cannot translate {0}", typeof(UnitIntegrationType)), e);
      }
    }
    #endregion
  }
}
