/*
 * Converts an external device between the business entity and the SmartCheck V160 service type, in
 * both directions, for the translator service that calls these overrides. Scalars are copied,
 * Guids travel as strings, and the nullable dates and config counter travel as a value plus a
 * Specified flag. The nested details object is handed back to the same service for its own
 * translation. Either direction wraps any failure in one exception that names the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
  using System;

  using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
  using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

  using NhBusinessEntities.BusinessEntities;

  using SmartCheckV160;

  public class NhExternalDeviceTranslator : EntityMapperTranslator<NhExternalDevice, ExternalDeviceType>
  {
    protected override ExternalDeviceType BusinessToService(IEntityTranslatorService service, NhExternalDevice value)
    {
      try
      {
        // Nullable Guid ToString is called without a null check, so an absent ChangeUser,
        // CreateUser or DeviceGuid becomes an empty string, which the reverse direction reads back
        // as null. A missing date is sent as DateTime.MinValue with its Specified flag false. The
        // int counter is cast to ushort, and a null counter is sent as 0 with its flag false.
        return new ExternalDeviceType
                 {
                   Active = value.Active,
                   BaseUuid = value.BaseUuid.ToString(),
                   ChangeDate = value.ChangeDate ?? DateTime.MinValue,
                   ChangeDateSpecified = value.ChangeDate.HasValue,
                   ChangeUser = value.ChangeUser.ToString(),
                   CreateDate = value.CreateDate ?? DateTime.MinValue,
                   CreateDateSpecified = value.CreateDate.HasValue,
                   CreateUser = value.CreateUser.ToString(),
                   CurrentUuid = value.CurrentUuid.ToString(),
                   Device = value.DeviceGuid.ToString(),
                   ExternalDeviceDetails =
                    service.Translate<ExternalDeviceDetailsXmlType>(value.ExternalDeviceDetailsObject),
                   Name = value.Name,
                   OutputConfigVersion = (ushort)(value.ConfigVersionCounter ?? 0),
                   OutputConfigVersionSpecified = value.ConfigVersionCounter.HasValue,
                   VersionRegister = value.VersionRegister
                 };
      }
      catch (Exception exception)
      {
        // Any error, including one from the nested details translation, is rethrown with the
        // original as the inner exception.
        throw new CommunicationTranslatorException($"Cannot translate {typeof(NhExternalDevice)}", exception);
      }
    }

    /// <summary>
    /// BaseUuid and CurrentUuid must be present and well formed; null throws ArgumentNullException
    /// and bad text throws FormatException, both surfacing as the wrapped translation error.
    /// ChangeUser, CreateUser and Device read a null or empty string back as null.
    /// </summary>
    protected override NhExternalDevice ServiceToBusiness(IEntityTranslatorService service, ExternalDeviceType value)
    {
      try
      {
        // Each Specified flag chooses between the sent value and null, so MinValue and 0
        // placeholders are dropped. The ushort version widens to int without loss.
        return new NhExternalDevice
                 {
                   Active = value.Active,
                   BaseUuid = new Guid(value.BaseUuid),
                   ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                   ChangeUser = string.IsNullOrEmpty(value.ChangeUser) ? (Guid?)null : new Guid(value.ChangeUser),
                   CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                   CreateUser = string.IsNullOrEmpty(value.CreateUser) ? (Guid?)null : new Guid(value.CreateUser),
                   CurrentUuid = new Guid(value.CurrentUuid),
                   DeviceGuid = string.IsNullOrEmpty(value.Device) ? (Guid?)null : new Guid(value.Device),
                   ExternalDeviceDetailsObject =
                     service.Translate<NhBusinessEntities.BusinessEntities.Details.External.NhExternalDeviceDetails>(
                       value.ExternalDeviceDetails),
                   Name = value.Name,
                   ConfigVersionCounter = value.OutputConfigVersionSpecified
                                            ? (int?)value.OutputConfigVersion
                                            : null,
                   VersionRegister = value.VersionRegister
                 };
      }
      catch (Exception exception)
      {
        throw new CommunicationTranslatorException($"Cannot translate {typeof(ExternalDeviceType)}", exception);
      }
    }
  }
}
