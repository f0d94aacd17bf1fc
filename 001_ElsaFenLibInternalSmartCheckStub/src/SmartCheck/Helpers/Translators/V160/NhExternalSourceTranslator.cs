namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
  using System;

  using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
  using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

  using NhBusinessEntities.BusinessEntities;

  using SmartCheckV160;

  /// <summary>
  /// Maps external sources; here, as for devices and outputs, the create and change users are
  /// optional Guids.
  /// </summary>
  public class NhExternalSourceTranslator : EntityMapperTranslator<NhExternalSource, ExternalSourceType>
  {
    protected override ExternalSourceType BusinessToService(IEntityTranslatorService service, NhExternalSource value)
    {
      try
      {
        // Null users, device and unit become null strings, and null details stay null. UnitGuid is
        // sent as InputUnit. Missing dates are sent as DateTime.MinValue with a false Specified flag.
        return new ExternalSourceType
                 {
                   Active = value.Active,
                   BaseUuid = value.BaseUuid.ToString(),
                   ChangeDate = value.ChangeDate ?? DateTime.MinValue,
                   ChangeDateSpecified = value.ChangeDate.HasValue,
                   ChangeUser = value.ChangeUser?.ToString(),
                   CreateDate = value.CreateDate ?? DateTime.MinValue,
                   CreateDateSpecified = value.CreateDate.HasValue,
                   CreateUser = value.CreateUser?.ToString(),
                   CurrentUuid = value.CurrentUuid.ToString(),
                   ExternalDevice = value.ExternalDeviceGuid?.ToString(),
                   ExternalSourceDetails =
                     value.ExternalSourceDetailsObject == null
                       ? null
                       : service.Translate<ExternalSourceDetailsXmlType>(value.ExternalSourceDetailsObject),
                   InputUnit = value.UnitGuid?.ToString(),
                   Name = value.Name
                 };
      }
      catch (Exception exception)
      {
        throw new CommunicationTranslatorException($"Cannot translate {typeof(NhExternalSource)}", exception);
      }
    }

    /// <summary>
    /// ChangeUser, CreateUser, ExternalDevice and InputUnit accept null and map to null Guids.
    /// BaseUuid and CurrentUuid must be valid Guid strings, or the translation fails with the
    /// wrapped error.
    /// </summary>
    protected override NhExternalSource ServiceToBusiness(IEntityTranslatorService service, ExternalSourceType value)
    {
      try
      {
        return new NhExternalSource
                 {
                   Active = value.Active,
                   BaseUuid = new Guid(value.BaseUuid),
                   ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                   ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
                   CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                   CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
                   CurrentUuid = new Guid(value.CurrentUuid),
                   ExternalDeviceGuid = value.ExternalDevice != null ? new Guid(value.ExternalDevice) : (Guid?)null,
                   ExternalSourceDetailsObject =
                     value.ExternalSourceDetails == null
                       ? null
                       : service.Translate<NhBusinessEntities.BusinessEntities.Details.External.NhExternalSourceDetails>(
                         value.ExternalSourceDetails),
                   UnitGuid = value.InputUnit != null ? new Guid(value.InputUnit) : (Guid?)null,
                   Name = value.Name
                 };
      }
      catch (Exception exception)
      {
        throw new CommunicationTranslatorException($"Cannot translate {typeof(ExternalSourceType)}", exception);
      }
    }
  }
}
