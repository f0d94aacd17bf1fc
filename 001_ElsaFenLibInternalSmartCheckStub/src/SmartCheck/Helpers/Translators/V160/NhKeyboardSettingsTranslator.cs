/*
 * Copies a device's six keyboard permission flags between the Nh entity and the V160 service type.
 * On the entity each flag is a nullable bool, and on the service type each is a plain bool.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
  public class NhKeyboardSettingsTranslator : EntityMapperTranslator<NhKeyboardSettings, KeyboardSettingsType>
  {
    /// <summary>
    /// GetValueOrDefault sends each unset flag as false, so the service side cannot tell an unset
    /// flag from a disabled one.
    /// </summary>
    protected override KeyboardSettingsType BusinessToService(IEntityTranslatorService service, NhKeyboardSettings value)
    {
      try
      {
        return new KeyboardSettingsType
        {
          EnableAssignRS485Address = value.EnableAssignRs485Address.GetValueOrDefault(),
          EnableRebootDevice = value.EnableRebootDevice.GetValueOrDefault(),
          EnableResetAlarmState = value.EnableResetAlarmState.GetValueOrDefault(),
          EnableResetToFactoryDefaults = value.EnableResetToFactoryDefaults.GetValueOrDefault(),
          EnableRestartLearningMode = value.EnableRestartLearningMode.GetValueOrDefault(),
          EnableSendCurrentMeasurement = value.EnableSendCurrentMeasurement.GetValueOrDefault()
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhKeyboardSettings)), ex);
      }
    }

    /// <summary>
    /// Every flag comes back set and never null, so a round trip loses unset values: an entity with
    /// EnableRebootDevice null is sent as false and returns as false, not null. The property
    /// spelling differs between the two sides, RS485 on the service type and Rs485 on the entity.
    /// </summary>
    protected override NhKeyboardSettings ServiceToBusiness(IEntityTranslatorService service, KeyboardSettingsType value)
    {
      try
      {
        return new NhKeyboardSettings
        {
          EnableAssignRs485Address = new bool?(value.EnableAssignRS485Address),
          EnableRebootDevice = new bool?(value.EnableRebootDevice),
          EnableResetAlarmState = new bool?(value.EnableResetAlarmState),
          EnableResetToFactoryDefaults = new bool?(value.EnableResetToFactoryDefaults),
          EnableRestartLearningMode = new bool?(value.EnableRestartLearningMode),
          EnableSendCurrentMeasurement = new bool?(value.EnableSendCurrentMeasurement)
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(KeyboardSettingsType)), ex);
      }
    }
  }
}
