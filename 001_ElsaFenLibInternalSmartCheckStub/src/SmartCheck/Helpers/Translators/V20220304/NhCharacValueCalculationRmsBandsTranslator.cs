/*
 * Converts an RMS band between the business entity and the service type by copying its bottom and
 * top frequency in each direction. Both directions turn any failure into a
 * CommunicationTranslatorException whose message names the source type and whose inner exception
 * is the original error.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
  public class NhCharacValueCalculationRmsBandsTranslator : EntityMapperTranslator<NhCharacValueCalculationRmsBands, RmsBandsType>
  {
    protected override RmsBandsType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationRmsBands value)
    {
      try
      {
        // A null value throws on the first property read, and the catch turns that into the
        // wrapped exception.
        return new RmsBandsType
        {
          BottomFrequency = value.BottomFrequency,
          TopFrequency = value.TopFrequency,
        };
      }
      catch (Exception exc)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacValueCalculationRmsBands)), exc);
      }
    }

    protected override NhCharacValueCalculationRmsBands ServiceToBusiness(IEntityTranslatorService service, RmsBandsType value)
    {
      try
      {
        // The frequencies are copied as they are, with no check that the bottom one lies below the
        // top one.
        return new NhCharacValueCalculationRmsBands
        {
          BottomFrequency = value.BottomFrequency,
          TopFrequency = value.TopFrequency,
        };
      }
      catch (Exception exc)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(RmsBandsType)), exc);
      }
    }
  }
}
