/*
 * Converts an output-current setting between business and service forms. Its single Range value is
 * translated through the translation service, from the business enumeration to the service range
 * type and back. Any exception from that lookup is rethrown as a CommunicationTranslatorException
 * naming the source type, with the original as the inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhOutputCurrentTranslator : EntityMapperTranslator<NhOutputCurrent, OutputCurrentType>
    {
        protected override OutputCurrentType BusinessToService(IEntityTranslatorService service, NhOutputCurrent value)
        {
            try
            {
                return new OutputCurrentType
                {
                    Range = service.Translate<OutputCurrentRangeType>(value.Range),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhOutputCurrent)}", e);
            }
        }

        protected override NhOutputCurrent ServiceToBusiness(IEntityTranslatorService service, OutputCurrentType value)
        {
            try
            {
                return new NhOutputCurrent
                {
                    Range = service.Translate<LibInternal.Basics.Enumerations.OutputCurrentRange>(value.Range),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(OutputCurrentType)}", e);
            }
        }
    }
}
