/*
 * Translates the output-voltage setting between its business and V20230919 service forms. The only
 * member, Range, is an enumeration handed to the translator service in each direction. Any failure
 * is rethrown as a CommunicationTranslatorException that names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhOutputVoltageTranslator :
        EntityMapperTranslator<NhOutputVoltage, OutputVoltageType>
    {
        protected override OutputVoltageType BusinessToService(IEntityTranslatorService service, NhOutputVoltage value)
        {
            try
            {
                return new OutputVoltageType
                {
                    Range = service.Translate<OutputVoltageRangeType>(value.Range)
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
                return new NhOutputVoltage
                {
                    Range = service.Translate<Basics.Enumerations.OutputVoltageRange>(value.Range)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(OutputVoltageType)}", e);
            }
        }
    }
}
