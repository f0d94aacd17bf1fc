/*
 * Maps ICP settings between the business NhIcp and the SmartCheck XML IcpType. The bias limits are
 * copied directly, with the XML side using the lowercase members maxBias, minBias and
 * supplyCurrent. The voltage range and supply current go through the translator service, which
 * converts between the XML Range and supplyCurrent types and the matching Basics.Enumerations
 * types. Each direction wraps any failure in a CommunicationTranslatorException naming its source
 * type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;
using SmartCheckXml = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using NhBusiness = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhIcpTranslator : EntityMapperTranslator<NhBusiness.NhIcp, SmartCheckXml.IcpType>
    {
        protected override SmartCheckXml.IcpType BusinessToService(IEntityTranslatorService service, NhBusiness.NhIcp value)
        {
            try
            {
                // Any exception from either nested service.Translate call lands in the catch below
                // and is reported as a failure to translate NhIcp.
                var outputValue = new SmartCheckXml.IcpType
                {
                    maxBias = value.MaxBias,
                    minBias = value.MinBias,
                    Range = service.Translate<SmartCheckXml.InputVoltageRangeType>(value.Range),
                    supplyCurrent = service.Translate<SmartCheckXml.SupplyCurrentType>(value.SupplyCurrent)
                };

                return outputValue;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBusiness.NhIcp)), e);
            }
        }

        protected override NhBusiness.NhIcp ServiceToBusiness(IEntityTranslatorService service, SmartCheckXml.IcpType value)
        {
            try
            {
                // Reverse of BusinessToService: the same four members are read back from the XML
                // object, so a member added on one side needs matching lines in both methods.
                var outputValue = new NhBusiness.NhIcp
                {
                    MaxBias = value.maxBias,
                    MinBias = value.minBias,
                    Range = service.Translate<Basics.Enumerations.InputVoltageRange>(value.Range),
                    SupplyCurrent = service.Translate<Basics.Enumerations.SupplyCurrent>(value.supplyCurrent)
                };

                return outputValue;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckXml.IcpType)), e);
            }
        }
    }
}
