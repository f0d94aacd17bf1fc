/*
 * Converts the spectral RMS settings, which hold only an array of RMS bands, between business and
 * service form. The band array is not converted here but handed whole to the translator service.
 * Any failure is rethrown as a CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
  public class NhCharacValueCalculationSpectralRmsTranslator : EntityMapperTranslator<NhCharacValueCalculationSpectralRms, SpectralRmsType>
  {
    protected override SpectralRmsType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationSpectralRms value)
    {
      try
      {
        // A null band array stays null and is not sent to the service, so an absent list stays
        // absent; an empty array is still passed on.
        return new SpectralRmsType
        {
          RmsBands = value.RmsBands == null ? null : service.Translate<RmsBandsType[]>(value.RmsBands),
        };
      }
      catch (Exception exc)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacValueCalculationSpectralRms)), exc);
      }
    }

    protected override NhCharacValueCalculationSpectralRms ServiceToBusiness(IEntityTranslatorService service, SpectralRmsType value)
    {
      try
      {
        // Same null rule as the other direction, with the service producing
        // NhCharacValueCalculationRmsBands entries.
        return new NhCharacValueCalculationSpectralRms
        {
          RmsBands = value.RmsBands == null ? null : service.Translate<NhCharacValueCalculationRmsBands[]>(value.RmsBands),
        };
      }
      catch (Exception exc)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SpectralRmsType)), exc);
      }
    }
  }
}
