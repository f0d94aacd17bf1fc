/*
 * Converts an output-voltage setting between business and service forms. Its single Range value is
 * translated through the translation service, between the business OutputVoltageRange enumeration
 * and the service range type. Any exception from that lookup is rethrown as a
 * CommunicationTranslatorException naming the source type, with the original as the inner
 * exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhOutputVoltageTranslator : EntityMapperTranslator<NhOutputVoltage, OutputVoltageType>
    {
        protected override OutputVoltageType BusinessToService(IEntityTranslatorService service, NhOutputVoltage value)
        {
            try
            {
                return new OutputVoltageType
                {
                    Range = service.Translate<OutputVoltageRangeType>(value.Range),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhOutputVoltage)}", e);
            }
        }

        protected override NhOutputVoltage ServiceToBusiness(IEntityTranslatorService service, OutputVoltageType value)
        {
            try
            {
                // Range is the one field carried into the business object, so the result holds
                // nothing beyond the mapped range.
                return new NhOutputVoltage
                {
                    Range = service.Translate<LibInternal.Basics.Enumerations.OutputVoltageRange>(value.Range),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(OutputVoltageType)}", e);
            }
        }
    }
}
