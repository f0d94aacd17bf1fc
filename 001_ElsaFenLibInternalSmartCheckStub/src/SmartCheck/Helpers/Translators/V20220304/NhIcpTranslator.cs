/*
 * Maps Icp settings between NhIcp and IcpType. The bias limits are copied directly, and the
 * voltage range and supply current enums are converted by service.Translate between the contract
 * enums and Basics.Enumerations.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhIcpTranslator : EntityMapperTranslator<NhIcp, IcpType>
    {
        protected override IcpType BusinessToService(IEntityTranslatorService service, NhIcp value)
        {
            try
            {
                // The contract members maxBias, minBias and supplyCurrent are lower-case while
                // Range is not, so their names differ in case from the business properties they
                // pair with.
                return new IcpType
                {
                    maxBias = value.MaxBias,
                    minBias = value.MinBias,

                    Range = service.Translate<InputVoltageRangeType>(value.Range),
                    supplyCurrent = service.Translate<SupplyCurrentType>(value.SupplyCurrent),
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhIcp)), exc);
            }
        }

        protected override NhIcp ServiceToBusiness(IEntityTranslatorService service, IcpType value)
        {
            try
            {
                // Any exception from the two enum translations is rethrown as
                // CommunicationTranslatorException naming IcpType, with the original kept as the
                // inner exception.
                return new NhIcp
                {
                    MaxBias = value.maxBias,
                    MinBias = value.minBias,
                    Range = service.Translate<Basics.Enumerations.InputVoltageRange>(value.Range),
                    SupplyCurrent = service.Translate<Basics.Enumerations.SupplyCurrent>(value.supplyCurrent),
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(IcpType)), exc);
            }
        }
    }
}
