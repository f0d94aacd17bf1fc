/*
 * Maps the measurement settings between business and service types. The only member carried is the
 * ChangeCharValsOnValidationFail flag, copied as is in each direction. As in the other
 * translators, any error, such as a null value reaching the method, comes out as a
 * CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
  public class NhMeasurementSettingsTranslator : EntityMapperTranslator<NhMeasurementSettings, MeasurementSettingsType>
  {
    protected override MeasurementSettingsType BusinessToService(
      IEntityTranslatorService service,
      NhMeasurementSettings value)
    {
      try
      {
        return new MeasurementSettingsType()
        {
          ChangeCharValsOnValidationFail = value.ChangeCharValsOnValidationFail
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (NhMeasurementSettings)), ex);
      }
    }

    /// <summary>
    /// The reverse mapping mirrors the forward one, so a round trip leaves the flag unchanged.
    /// </summary>
    protected override NhMeasurementSettings ServiceToBusiness(
      IEntityTranslatorService service,
      MeasurementSettingsType value)
    {
      try
      {
        return new NhMeasurementSettings()
        {
          ChangeCharValsOnValidationFail = value.ChangeCharValsOnValidationFail
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (MeasurementSettingsType)), ex);
      }
    }
  }
}
