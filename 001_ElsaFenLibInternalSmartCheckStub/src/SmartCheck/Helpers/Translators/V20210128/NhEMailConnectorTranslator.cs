/*
 * Converts email connector settings between NhEMailConnector and EmailConnectorType. The nested
 * Proxy, Server and Smtp settings are each optional: a null member stays null, and only a present
 * one is passed to the translator service. MaxMessageSize is a nullable uint on the business side
 * and a uint with a Specified flag on the wire, while MaxNumberOfAttachments is copied unchanged.
 * Failures become CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;
using EntityMapperTranslator = ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email.NhEMailConnector, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128.EmailConnectorType>;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
  public class NhEMailConnectorTranslator : EntityMapperTranslator
  {
    protected override EmailConnectorType BusinessToService(
      IEntityTranslatorService service,
      NhEMailConnector value)
    {
      try
      {
        return new EmailConnectorType()
        {
          Proxy = value.Proxy == null ? (ProxyType) null : service.Translate<ProxyType>(value.Proxy),
          Server = value.Server == null ? (ServerType) null : service.Translate<ServerType>(value.Server),
          SMTP = value.Smtp == null ? (SMTPType) null : service.Translate<SMTPType>(value.Smtp),
          MaxMessageSize = value.MaxMessageSize ?? 0U,
          MaxMessageSizeSpecified = value.MaxMessageSize.HasValue,
          MaxNumberOfAttachments = value.MaxNumberOfAttachments
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (NhEMailConnector)), ex);
      }
    }

    protected override NhEMailConnector ServiceToBusiness(
      IEntityTranslatorService service,
      EmailConnectorType value)
    {
      try
      {
        return new NhEMailConnector()
        {
          Proxy = value.Proxy == null ? (NhProxySettings) null : service.Translate<NhProxySettings>(value.Proxy),
          Server = value.Server == null ? (NhServerSettings) null : service.Translate<NhServerSettings>(value.Server),
          Smtp = value.SMTP == null ? (NhSmtpSettings) null : service.Translate<NhSmtpSettings>(value.SMTP),
          MaxMessageSize = value.MaxMessageSizeSpecified ? new uint?(value.MaxMessageSize) : new uint?(),
          MaxNumberOfAttachments = value.MaxNumberOfAttachments
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (EmailConnectorType)), ex);
      }
    }
  }
}
