/*
 * Converts Icp values between the business and service forms. The two bias values are copied
 * unchanged, with no scaling or range check. The input voltage range and the supply current go
 * through the translator service, which maps each to the matching type on the other side. Any
 * failure is rethrown wrapped in a CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623 {
    public class NhIcpTranslator : EntityMapperTranslator<NhIcp, IcpType> {
        protected override IcpType BusinessToService(IEntityTranslatorService service, NhIcp value) {
            try {
                return new IcpType {
                    maxBias = value.MaxBias,
                    minBias = value.MinBias,
                    Range = service.Translate<InputVoltageRangeType>(value.Range),
                    supplyCurrent = service.Translate<SupplyCurrentType>(value.SupplyCurrent)
                };
            }
            catch (Exception innerException) {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhIcp)}", innerException);
            }
        }

        /// <summary>
        /// Reads the service type's lower-case fields back into the business properties and
        /// translates the same two nested values in the opposite direction.
        /// </summary>
        protected override NhIcp ServiceToBusiness(IEntityTranslatorService service, IcpType value) {
            try {
                return new NhIcp {
                    MaxBias = value.maxBias,
                    MinBias = value.minBias,
                    Range = service.Translate<InputVoltageRange>(value.Range),
                    SupplyCurrent = service.Translate<SupplyCurrent>(value.supplyCurrent)
                };
            }
            catch (Exception innerException) {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(IcpType)}", innerException);
            }
        }
    }
}
