/*
 * Maps ICP input settings between NhIcp and IcpType. The bias limits are copied directly, and the
 * voltage range and supply current enums are converted through the translator service. Failures in
 * either direction become a CommunicationTranslatorException that names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhIcpTranslator : EntityMapperTranslator<NhIcp, IcpType>
    {
        protected override IcpType BusinessToService(IEntityTranslatorService service, NhIcp value)
        {
            try
            {
                // The service type uses lowercase maxBias, minBias and supplyCurrent but a
                // capitalised Range. The bias limits are assigned without conversion, so their
                // types have to match on both sides.
                var icp = new IcpType
                {
                    maxBias = value.MaxBias,
                    minBias = value.MinBias,
                    Range = service.Translate<InputVoltageRangeType>(value.Range),
                    supplyCurrent = service.Translate<SupplyCurrentType>(value.SupplyCurrent)
                };
                return icp;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhIcp)}", ex);
            }
        }

        protected override NhIcp ServiceToBusiness(IEntityTranslatorService service, IcpType value)
        {
            try
            {
                // Range and SupplyCurrent are converted to the business enumerations in the
                // Basics.Enumerations namespace, the counterparts of the service enums used in
                // BusinessToService.
                var nhIcp = new NhIcp
                {
                    MaxBias = value.maxBias,
                    MinBias = value.minBias,
                    Range = service.Translate<Basics.Enumerations.InputVoltageRange>(value.Range),
                    SupplyCurrent = service.Translate<Basics.Enumerations.SupplyCurrent>(value.supplyCurrent)
                };
                return nhIcp;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(IcpType)}", ex);
            }
        }

    }
}
