/*
 * Converts the input voltage setting between the business NhInputVoltage and the SmartCheck XML
 * InputVoltageType by passing its single Range member to the translator service. The range types,
 * InputVoltageRangeType and the Basics.Enumerations InputVoltageRange, are the same pair
 * NhIcpTranslator uses for its Range, so both request the same conversion from the service.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;
using SmartCheckXml = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using NhBusiness = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhInputVoltageTranslator : EntityMapperTranslator<NhBusiness.NhInputVoltage, SmartCheckXml.InputVoltageType>
    {
        protected override SmartCheckXml.InputVoltageType BusinessToService(IEntityTranslatorService service, NhBusiness.NhInputVoltage value)
        {
            try
            {
                var outputValue = new SmartCheckXml.InputVoltageType
                {
                    Range = service.Translate<SmartCheckXml.InputVoltageRangeType>(value.Range)
                };

                return outputValue;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBusiness.NhInputVoltage)), e);
            }
        }

        protected override NhBusiness.NhInputVoltage ServiceToBusiness(IEntityTranslatorService service, SmartCheckXml.InputVoltageType value)
        {
            try
            {
                // A null XML input fails on value.Range before the service is called, and the
                // resulting NullReferenceException reaches the catch below, which rethrows it
                // naming InputVoltageType.
                var outputValue = new NhBusiness.NhInputVoltage 
                {
                    Range = service.Translate<Basics.Enumerations.InputVoltageRange>(value.Range)
                };

                return outputValue;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckXml.InputVoltageType)), e);
            }
        }
    }
}
