/*
 * Maps oil change data between the business entity, which uses nullable members, and the service
 * contract type, which pairs each optional value with a Specified flag. BusinessToService splits
 * each nullable into a value and a flag, and ServiceToBusiness joins them back, so an absent value
 * comes back as null after a round trip. OverlapHours has no flag and is copied as it is.
 */
#region Usings

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

#endregion

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
  #region NhOilChangeTranslator
  public class NhOilChangeTranslator :
      EntityMapperTranslator<NhOilChange, OilChangeType>
  {
    #region EntityMapperTranslator
    protected override OilChangeType BusinessToService(IEntityTranslatorService service, NhOilChange value)
    {
      try
      {
        // For a null PreviousEquivalentTemperature the value becomes 0 and its flag false. For a
        // null LastOilChange the date becomes DateTime.MinValue with the flag false. A temperature
        // of 75.5 goes out as 75.5 with the flag true.
        OilChangeType ret = new OilChangeType
        {
          PreviousEquivalentTemperature = value.PreviousEquivalentTemperature.GetValueOrDefault(),
          PreviousEquivalentTemperatureSpecified = value.PreviousEquivalentTemperature != null,
          LastOilChange = value.LastOilChange.GetValueOrDefault(),
          LastOilChangeSpecified = value.LastOilChange != null,
          OverlapHours = value.OverlapHours
        };

        return ret;
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhOilChange)), ex);
      }
    }

    protected override NhOilChange ServiceToBusiness(IEntityTranslatorService service, OilChangeType value)
    {
      try
      {
        // The flag decides, not the value. A Specified of false yields null even when the value
        // field holds a real number. The casts null as float? and null as DateTime? give each
        // conditional its nullable result type.
        NhOilChange ret = new NhOilChange
        {
          PreviousEquivalentTemperature = value.PreviousEquivalentTemperatureSpecified ? value.PreviousEquivalentTemperature : null as float?,
          LastOilChange = value.LastOilChangeSpecified ? value.LastOilChange : null as DateTime?,
          OverlapHours = value.OverlapHours
        };

        return ret;
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(OilChangeType)), ex);
      }
    }
    #endregion
  }
  #endregion
}
