/*
 * Maps the ICP input settings between the business entity and the V160 service type: two bias
 * limits, a voltage range and a supply current. The range and supply current are types from the
 * Enumerations namespace and go through the translator service. Errors are rewrapped as
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;
using NhIcp = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhIcp;
using ServiceIcpType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.IcpType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    public class NhIcpTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhIcp, ServiceIcpType>
    {
        protected override ServiceIcpType BusinessToService(IEntityTranslatorService service, NhIcp value)
        {
            try
            {
                // The bias values are converted with Convert.ToSingle for single-precision service
                // fields. If the business values are wider, for example a double 0.1, the nearest
                // float is sent, and the inbound copy brings back 0.100000001490116 rather than
                // 0.1.
                return new ServiceIcpType()
                {
                    maxBias = Convert.ToSingle(value.MaxBias),
                    minBias = Convert.ToSingle(value.MinBias),
                    Range = service.Translate<SmartCheckV160.InputVoltageRangeType>(value.Range),
                    supplyCurrent = service.Translate<SmartCheckV160.SupplyCurrentType>(value.SupplyCurrent),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhIcp)}", ex);
            }
        }

        protected override NhIcp ServiceToBusiness(IEntityTranslatorService service, ServiceIcpType value)
        {
            try
            {
                return new NhIcp()
                {
                    MaxBias = value.maxBias,
                    MinBias = value.minBias,
                    Range = service.Translate<InputVoltageRange>(value.Range),
                    SupplyCurrent = service.Translate<SupplyCurrent>(value.supplyCurrent),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ServiceIcpType)}", ex);
            }
        }
    }
}
