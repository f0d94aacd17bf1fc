/*
 * Maps ICP input settings between the business NhIcp and the service IcpType. The bias limits are
 * copied unchanged. The voltage range and supply current are enumerations that the translator
 * service converts into InputVoltageRangeType and SupplyCurrentType, or back into the Basics
 * enumerations. The service field names start in lower case (maxBias, minBias, supplyCurrent)
 * where the entity uses MaxBias, MinBias and SupplyCurrent.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using SmartCheckV20210506 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    using NhBusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    public class NhIcpTranslator : ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhBusinessEntities.Details.InOutput.NhIcp, SmartCheckV20210506.IcpType>
    {
        /// <summary>
        /// All four fields are always assigned, and no business value is treated as optional in
        /// this direction.
        /// </summary>
        protected override SmartCheckV20210506.IcpType BusinessToService(IEntityTranslatorService service, NhBusinessEntities.Details.InOutput.NhIcp value)
        {
            try
            {
                return new SmartCheckV20210506.IcpType()
                {
                    maxBias = value.MaxBias,
                    minBias = value.MinBias,
                    Range = service.Translate<SmartCheckV20210506.InputVoltageRangeType>(value.Range),
                    supplyCurrent = service.Translate<SmartCheckV20210506.SupplyCurrentType>(value.SupplyCurrent)
                };
            }
            catch (Exception ex)
            {
                // A failed enum translation for Range or SupplyCurrent ends here, wrapped with the
                // business type name.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBusinessEntities.Details.InOutput.NhIcp)), ex);
            }
        }

        protected override NhBusinessEntities.Details.InOutput.NhIcp ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20210506.IcpType value)
        {
            try
            {
                return new  NhBusinessEntities.Details.InOutput.NhIcp()
                {
                   MaxBias = value.maxBias,
                   MinBias = value.minBias,
                   Range = service.Translate<ElsaFen.LibInternal.Basics.Enumerations.InputVoltageRange>(value.Range),
                   SupplyCurrent = service.Translate<ElsaFen.LibInternal.Basics.Enumerations.SupplyCurrent>(value.supplyCurrent)
            };
            }
            catch (Exception ex)
            {
                // The same wrapping applies in reverse, naming IcpType so the failing direction is
                // visible.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckV20210506.IcpType)), ex);
            }
        }
    }
}
