using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
  /// <summary>
  /// Default Entity translating class.
  /// ServiceType:  SmartCheckStub.SmartCheckV20230919.UnitGroupType
  /// EntityType:   NhBusinessEntities.BusinessEntities.NhUnitGroup
  /// Base Class:   EntityMapperTranslator
  /// </summary>
  public class NhUnitGroupTranslator : EntityMapperTranslator<NhUnitGroup, UnitGroupType>
  {
    #region Protected Methods
    /// <summary>
    /// The configuration for converting a the business type into the service type.
    /// </summary>
    /// <param name="service">The reference to the service.</param>
    /// <param name="value">The value to convert.</param>
    /// <returns>The service type.</returns>
    /// <exception cref="CommunicationTranslatorException">Is thrown when the subclass implementation of this class throws.</exception>
    protected override UnitGroupType BusinessToService(IEntityTranslatorService service, NhUnitGroup value)
    {
      // Any exception from the field mapping or the nested details translation is caught here and
      // rethrown once, so a caller sees a single CommunicationTranslatorException with the
      // original as its inner exception.
      try
      {
        // A missing date is sent as default(DateTime) with its Specified flag false; the flag, not
        // the value, tells the receiver whether a date exists. Null users become null strings,
        // while the Guids are written in the default "D" form, for example
        // "3f2504e0-4f89-11d3-9a0c-0305e82c3301".
        var getData = new UnitGroupType()
        {
            Active = value.Active,
            ChangeDate = value.ChangeDate ?? default(DateTime),
            ChangeDateSpecified = value.ChangeDate != null,
            ChangeUser = value.ChangeUser?.ToString(),
            CreateDate = value.CreateDate ?? default(DateTime),
            CreateDateSpecified = value.CreateDate != null,
            CreateUser = value.CreateUser?.ToString(),
            CurrentUuid = value.CurrentUuid.ToString(),
            ReadOnly = value.ReadOnly,
            UnitGroupDetails = service.Translate<UnitGroupDetailsXmlType>(value.UnitGroupDetailsObject),
            UnitType = value.UnitTypeGuid.ToString()
        };
        return getData;
      }
      catch (Exception e)
      {
        // The message names the business type, so a failure in this direction can be told apart
        // from one in ServiceToBusiness.
        throw new CommunicationTranslatorException(
          string.Format("Cannot translate {0}", typeof(NhUnitGroup)), e);
      }
    }

    /// <summary>
    /// The configuration for converting a the service type into the business type.
    /// </summary>
    /// <param name="service">The reference to the service.</param>
    /// <param name="value">The value to convert.</param>
    /// <returns>The business type.</returns>
    /// <exception cref="CommunicationTranslatorException">Is thrown when the subclass implementation of this class throws.</exception>
    protected override NhUnitGroup ServiceToBusiness(IEntityTranslatorService service, UnitGroupType value)
    {
      // Guid parsing throws on a null or badly formed string; the catch below turns that into a
      // CommunicationTranslatorException.
      try
      {
        // Dates are taken only when their Specified flag is set, so a default date sent without
        // its flag comes back as null and a null date survives the round trip. CurrentUuid and
        // UnitType must hold valid Guid text; only the user fields may be null.
        var getData = new NhUnitGroup()
        {
            Active = value.Active,
            ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
            ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
            CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
            CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
            CurrentUuid = new Guid(value.CurrentUuid),
            ReadOnly = value.ReadOnly,
            UnitGroupDetailsObject = service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit.NhUnitGroupDetails>(value.UnitGroupDetails),
            UnitTypeGuid = new Guid(value.UnitType)
        };
        return getData;
      }
      catch (Exception e)
      {
        throw new CommunicationTranslatorException(
          string.Format("Cannot translate {0}", typeof(UnitGroupType)), e);
      }
    }
    #endregion
  }
}
