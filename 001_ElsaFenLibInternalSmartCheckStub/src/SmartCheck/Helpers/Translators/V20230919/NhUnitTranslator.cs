using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
  /// <summary>
  /// Default Entity translating class.
  /// ServiceType:  SmartCheckStub.SmartCheckV20230919.UnitType
  /// EntityType:   NhBusinessEntities.BusinessEntities.NhUnit
  /// Base Class:   EntityMapperTranslator
  /// </summary>
  public class NhUnitTranslator : EntityMapperTranslator<NhUnit, UnitType>
  {
    #region Protected Methods
    /// <summary>
    /// The configuration for converting a the business type into the service type.
    /// </summary>
    /// <param name="service">The reference to the service.</param>
    /// <param name="value">The value to convert.</param>
    /// <returns>The service type.</returns>
    /// <exception cref="CommunicationTranslatorException">Is thrown when the subclass implementation of this class throws.</exception>
    protected override UnitType BusinessToService(IEntityTranslatorService service, NhUnit value)
    {
      // Any exception from the field mapping or the details translation comes out as a single
      // CommunicationTranslatorException.
      try
      {
        // Null dates are sent as default(DateTime) with Specified false, and null users as null
        // strings. UnitGroup holds the group's Guid text, or null for none, which the receiving
        // side parses back.
        var getData = new UnitType()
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
            UnitDetails = service.Translate<UnitDetailsXmlType>(value.UnitDetailsObject),
            UnitGroup = value.UnitGroupGuid?.ToString()
        };
        return getData;
      }
      catch (Exception e)
      {
        // The message names the business type being sent.
        throw new CommunicationTranslatorException(
          string.Format("Cannot translate {0}", typeof(NhUnit)), e);
      }
    }

    /// <summary>
    /// The configuration for converting a the service type into the business type.
    /// </summary>
    /// <param name="service">The reference to the service.</param>
    /// <param name="value">The value to convert.</param>
    /// <returns>The business type.</returns>
    /// <exception cref="CommunicationTranslatorException">Is thrown when the subclass implementation of this class throws.</exception>
    protected override NhUnit ServiceToBusiness(IEntityTranslatorService service, UnitType value)
    {
      // The Guid constructors throw on null or malformed text; the catch rewraps the error with
      // the service type name.
      try
      {
        // A date counts only when its Specified flag is set. CurrentUuid is a required Guid
        // string, while UnitGroup, ChangeUser and CreateUser may be null and then become null
        // Guids.
        var getData = new NhUnit()
        {
            Active = value.Active,
            ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
            ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
            CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
            CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
            CurrentUuid = new Guid(value.CurrentUuid),
            Name = value.Name,
            ReadOnly = value.ReadOnly,
            UnitDetailsObject = service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit.NhUnitDetails>(value.UnitDetails),
            UnitGroupGuid = value.UnitGroup != null ? new Guid(value.UnitGroup) : (Guid?)null
        };
        return getData;
      }
      catch (Exception e)
      {
        // The message names the service type that could not be read.
        throw new CommunicationTranslatorException(
          string.Format("Cannot translate {0}", typeof(UnitType)), e);
      }
    }
    #endregion
  }
}
