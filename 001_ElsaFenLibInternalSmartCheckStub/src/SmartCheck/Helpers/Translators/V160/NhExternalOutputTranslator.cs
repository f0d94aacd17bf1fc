/*
 * Translates an external output entity to and from its V160 service type. The optional Guids
 * (characteristic value config, creating and changing users, external device) are written with the
 * null-conditional operator and read back with a null check, while BaseUuid and CurrentUuid are
 * always converted. Dates use the MinValue-plus-Specified pattern. The details object goes to the
 * translator service only when present, so a null object never reaches it. Failures are wrapped
 * with the source type in the message.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
  using System;

  using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
  using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

  using NhBusinessEntities.BusinessEntities;

  using SmartCheckV160;

  public class NhExternalOutputTranslator : EntityMapperTranslator<NhExternalOutput, ExternalOutputType>
  {
    /// <summary>
    /// Active, AsciiName, IsStatusRegister and OutputRegister pass through unchanged; only Guids,
    /// dates and details need conversion.
    /// </summary>
    protected override ExternalOutputType BusinessToService(IEntityTranslatorService service, NhExternalOutput value)
    {
      try
      {
        // Because of the ?. operator, a null Guid becomes a null string here rather than the empty
        // string the device translator produces.
        return new ExternalOutputType
                 {
                   Active = value.Active,
                   AsciiName = value.AsciiName,
                   BaseUuid = value.BaseUuid.ToString(),
                   ChangeDate = value.ChangeDate ?? DateTime.MinValue,
                   ChangeDateSpecified = value.ChangeDate.HasValue,
                   ChangeUser = value.ChangeUser?.ToString(),
                   CharacteristicValueConfig = value.CharacteristicValueConfigGuid?.ToString(),
                   CreateDate = value.CreateDate ?? DateTime.MinValue,
                   CreateDateSpecified = value.CreateDate.HasValue,
                   CreateUser = value.CreateUser?.ToString(),
                   CurrentUuid = value.CurrentUuid.ToString(),
                   ExternalDevice = value.ExternalDeviceGuid?.ToString(),
                   ExternalOutputDetails = value.ExternalOutputDetailsObject == null
                                             ? null
                                             : service.Translate<ExternalOutputDetailsXmlType>(
                                               value.ExternalOutputDetailsObject),
                   IsStatusRegister = value.IsStatusRegister,
                   OutputRegister = value.OutputRegister
                 };
      }
      catch (Exception exception)
      {
        // The original exception, for example one from the nested details translation, stays
        // available as the inner exception.
        throw new CommunicationTranslatorException($"Cannot translate {typeof(NhExternalOutput)}", exception);
      }
    }

    /// <summary>
    /// Null checks mirror the outgoing direction, so an absent characteristic value config, user,
    /// external device or details object round-trips as null. The other Guid strings are required
    /// and throw, wrapped, when null or malformed.
    /// </summary>
    protected override NhExternalOutput ServiceToBusiness(IEntityTranslatorService service, ExternalOutputType value)
    {
      try
      {
        // Only null counts as absent. An empty string for ChangeUser, CreateUser, the config or
        // the device reaches new Guid and throws FormatException, which the catch below wraps.
        return new NhExternalOutput
                 {
                   Active = value.Active,
                   AsciiName = value.AsciiName,
                   BaseUuid = new Guid(value.BaseUuid),
                   ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                   ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
                   CharacteristicValueConfigGuid =
                     value.CharacteristicValueConfig != null
                       ? new Guid(value.CharacteristicValueConfig)
                       : (Guid?)null,
                   CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                   CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
                   CurrentUuid = new Guid(value.CurrentUuid),
                   ExternalDeviceGuid = value.ExternalDevice != null ? new Guid(value.ExternalDevice) : (Guid?)null,
                   ExternalOutputDetailsObject = value.ExternalOutputDetails == null
                                                   ? null
                                                   : service.Translate<NhBusinessEntities.BusinessEntities.Details.External.NhExternalOutputDetails>(
                                                     value.ExternalOutputDetails),
                   IsStatusRegister = value.IsStatusRegister,
                   OutputRegister = value.OutputRegister
                 };
      }
      catch (Exception exception)
      {
        throw new CommunicationTranslatorException($"Cannot translate {typeof(ExternalOutputType)}", exception);
      }
    }
  }
}
