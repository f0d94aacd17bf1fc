/*
 * Converts ICP input settings between NhIcp and the service's IcpType. The minimum and maximum
 * bias values are copied directly. The voltage range and supply current are enum values, mapped
 * through the translator service between the service enums and those in Basics.Enumerations.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhIcpTranslator : EntityMapperTranslator<NhIcp, IcpType>
    {
        protected override IcpType BusinessToService(IEntityTranslatorService service, NhIcp value)
        {
            try
            {
                // The service type uses lower-case names for the bias and supply-current members
                // but capitalises Range. Each business member pairs with the service member of the
                // same meaning.
                return new IcpType
                {
                    maxBias = value.MaxBias,
                    minBias = value.MinBias,
                    Range = service.Translate<InputVoltageRangeType>(value.Range),
                    supplyCurrent = service.Translate<SupplyCurrentType>(value.SupplyCurrent)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhIcp)),
                    ex);
            }
        }

        protected override NhIcp ServiceToBusiness(IEntityTranslatorService service, IcpType value)
        {
            try
            {
                // Any enum conversion the service cannot perform ends in a
                // CommunicationTranslatorException naming IcpType, with the original error kept
                // inside.
                return new NhIcp
                {
                    MaxBias = value.maxBias,
                    MinBias = value.minBias,
                    Range = service.Translate<Basics.Enumerations.InputVoltageRange>(value.Range),
                    SupplyCurrent = service.Translate<Basics.Enumerations.SupplyCurrent>(value.supplyCurrent)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(IcpType)),
                    ex);
            }
        }
    }
}
