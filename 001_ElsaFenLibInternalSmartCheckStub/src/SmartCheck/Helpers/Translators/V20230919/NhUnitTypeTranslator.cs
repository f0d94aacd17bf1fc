using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
  /// <summary>
  /// Default Entity translating class.
  /// ServiceType:  SmartCheckStub.SmartCheckV20230919.UnitTypeType
  /// EntityType:   NhBusinessEntities.BusinessEntities.NhUnitType
  /// Base Class:   EntityMapperTranslator
  /// </summary>
  public class NhUnitTypeTranslator : EntityMapperTranslator<NhUnitType, UnitTypeType>
  {
    #region Protected Methods
    /// <summary>
    /// The configuration for converting a the business type into the service type.
    /// </summary>
    /// <param name="service">The reference to the service.</param>
    /// <param name="value">The value to convert.</param>
    /// <returns>The service type.</returns>
    /// <exception cref="CommunicationTranslatorException">Is thrown when the subclass implementation of this class throws.</exception>
    protected override UnitTypeType BusinessToService(IEntityTranslatorService service, NhUnitType value)
    {
      // This has the same date and user rules as the unit and unit group translators, but there is
      // no parent Guid field here.
      try
      {
        // A missing date is sent as default(DateTime) with its Specified flag false, so receivers
        // must check the flag before using the date.
        var getData = new UnitTypeType()
        {
            Active = value.Active,
            ChangeDate = value.ChangeDate ?? default(DateTime),
            ChangeDateSpecified = value.ChangeDate != null,
            ChangeUser = value.ChangeUser?.ToString(),
            CreateDate = value.CreateDate ?? default(DateTime),
            CreateDateSpecified = value.CreateDate != null,
            CreateUser = value.CreateUser?.ToString(),
            CurrentUuid = value.CurrentUuid.ToString(),
            Name = value.Name,
            ReadOnly = value.ReadOnly,
            UnitTypeDetails = service.Translate<UnitTypeDetailsXmlType>(value.UnitTypeDetailsObject)
        };
        return getData;
      }
      catch (Exception e)
      {
        // The message names the business type being sent.
        throw new CommunicationTranslatorException(
          string.Format("Cannot translate {0}", typeof(NhUnitType)), e);
      }
    }

    /// <summary>
    /// The configuration for converting a the service type into the business type.
    /// </summary>
    /// <param name="service">The reference to the service.</param>
    /// <param name="value">The value to convert.</param>
    /// <returns>The business type.</returns>
    /// <exception cref="CommunicationTranslatorException">Is thrown when the subclass implementation of this class throws.</exception>
    protected override NhUnitType ServiceToBusiness(IEntityTranslatorService service, UnitTypeType value)
    {
      // Only CurrentUuid is a required Guid here; the user Guids are optional and may be null.
      try
      {
        // Dates count only when their Specified flag is set, so a missing date round-trips to null
        // and is not turned into a real timestamp.
        var getData = new NhUnitType()
        {
            Active = value.Active,
            ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
            ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
            CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
            CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
            CurrentUuid = new Guid(value.CurrentUuid),
            ReadOnly = value.ReadOnly,
            Name = value.Name,
            UnitTypeDetailsObject = service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit.NhUnitTypeDetails>(value.UnitTypeDetails)
        };
        return getData;
      }
      catch (Exception e)
      {
        // The message names the service type that could not be read.
        throw new CommunicationTranslatorException(
          string.Format("Cannot translate {0}", typeof(UnitTypeType)), e);
      }
    }
    #endregion
  }
}
