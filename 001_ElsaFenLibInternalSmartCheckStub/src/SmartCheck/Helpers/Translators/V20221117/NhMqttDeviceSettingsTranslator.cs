/*
 * Maps MQTT device settings between the business entity and the service contract type. ClientId,
 * Password, TenantId and UserName are copied as they are in both directions. Only the optional
 * Topics block is handed to service.Translate, and a null Topics stays null. Failures are wrapped
 * in a CommunicationTranslatorException that names the source type.
 */
#region Usings

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

#endregion

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
  #region NhMqttDeviceSettingsTranslator
  public class NhMqttDeviceSettingsTranslator :
      EntityMapperTranslator<NhMqttDeviceSettings, MQTTDeviceType>
  {
    #region EntityMapperTranslator
    protected override MQTTDeviceType BusinessToService(IEntityTranslatorService service, NhMqttDeviceSettings value)
    {
      try
      {
        // Password is copied unchanged like the other identity values. Topics is the only nested
        // part, and the null check keeps an absent topic set absent instead of passing null to the
        // service.
        MQTTDeviceType ret = new MQTTDeviceType
        {
          ClientId = value.ClientId,
          Password = value.Password,
          TenantId = value.TenantId,
          UserName = value.UserName,
          Topics = value.Topics == null ? null : service.Translate<MQTTTopicsType>(value.Topics)
        };

        return ret;
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMqttDeviceSettings)), ex);
      }
    }

    protected override NhMqttDeviceSettings ServiceToBusiness(IEntityTranslatorService service, MQTTDeviceType value)
    {
      try
      {
        // The field set matches BusinessToService. Since the topics translator copies every member
        // both ways, a round trip gives back the same values.
        NhMqttDeviceSettings ret = new NhMqttDeviceSettings
        {
          ClientId = value.ClientId,
          Password = value.Password,
          TenantId = value.TenantId,
          UserName = value.UserName,
          Topics = value.Topics == null ? null : service.Translate<NhMqttTopics>(value.Topics)
        };

        return ret;
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MQTTDeviceType)), ex);
      }
    }
    #endregion
  }
  #endregion
}
