/*
 * Translates ICP input settings between the business entity and the XML type. The bias limits copy
 * directly, while the voltage range and supply current are converted through the translator
 * service into the matching type on each side. Errors are wrapped in a
 * CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
  public class NhIcpTranslator : EntityMapperTranslator<NhIcp, IcpType>
  {
    protected override IcpType BusinessToService(IEntityTranslatorService service, NhIcp value)
    {
      try
      {
        return new IcpType()
        {
          maxBias = value.MaxBias,
          minBias = value.MinBias,
          Range = service.Translate<InputVoltageRangeType>(value.Range),
          supplyCurrent = service.Translate<SupplyCurrentType>(value.SupplyCurrent)
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (NhIcp)), ex);
      }
    }

    protected override NhIcp ServiceToBusiness(IEntityTranslatorService service, IcpType value)
    {
      try
      {
        return new NhIcp()
        {
          MaxBias = value.maxBias,
          MinBias = value.minBias,
          Range = service.Translate<InputVoltageRange>(value.Range),
          SupplyCurrent = service.Translate<SupplyCurrent>(value.supplyCurrent)
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (IcpType)), ex);
      }
    }
  }
}
