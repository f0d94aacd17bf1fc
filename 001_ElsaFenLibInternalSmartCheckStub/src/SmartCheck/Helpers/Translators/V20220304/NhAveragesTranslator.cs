/*
 * Copies MainAlarm, NoHighestPeaks and PreAlarm between NhAverages and AveragesType, in both
 * directions. It does not use the translator service and does not change any value.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
  public class NhAveragesTranslator : EntityMapperTranslator<NhAverages, AveragesType>
  {
    protected override AveragesType BusinessToService(IEntityTranslatorService service, NhAverages value)
    {
      try
      {
        // These are plain property copies with no conversion. Only a null value can make the
        // access throw, and the catch wraps that in CommunicationTranslatorException.
        return new AveragesType()
        {
          MainAlarm = value.MainAlarm,
          NoHighestPeaks = value.NoHighestPeaks,
          PreAlarm = value.PreAlarm
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (NhAverages)), ex);
      }
    }

    protected override NhAverages ServiceToBusiness(IEntityTranslatorService service, AveragesType value)
    {
      try
      {
        // Mirrors BusinessToService property for property, so a round trip gives back the same
        // three values.
        return new NhAverages()
        {
          MainAlarm = value.MainAlarm,
          NoHighestPeaks = value.NoHighestPeaks,
          PreAlarm = value.PreAlarm
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (AveragesType)), ex);
      }
    }
  }
}
