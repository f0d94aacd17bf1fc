/*
 * Converts an output voltage setting between the business entity and the service contract type.
 * Its only field is a range enum, which the shared IEntityTranslatorService maps in each
 * direction. A null value or a failing enum mapping is rethrown as
 * CommunicationTranslatorException carrying the original exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhOutputVoltageTranslator : EntityMapperTranslator<NhOutputVoltage, OutputVoltageType>
    {
        protected override OutputVoltageType BusinessToService(IEntityTranslatorService service, NhOutputVoltage value)
        {
            try
            {
                return new OutputVoltageType {Range = service.Translate<OutputVoltageRangeType>(value.Range)};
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
                // The service range is mapped back to the business-side enum
                // Basics.Enumerations.OutputVoltageRange, written here with its namespace prefix.
                return new NhOutputVoltage {Range = service.Translate<Basics.Enumerations.OutputVoltageRange>(value.Range)};
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(OutputVoltageType)}", e);
            }
        }
    }
}
