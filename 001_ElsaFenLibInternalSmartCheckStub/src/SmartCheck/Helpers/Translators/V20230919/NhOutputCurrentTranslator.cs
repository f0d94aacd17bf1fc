/*
 * Translates the output-current setting between its business and V20230919 service forms. The only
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
    public class NhOutputCurrentTranslator :
        EntityMapperTranslator<NhOutputCurrent, OutputCurrentType>
    {
        protected override OutputCurrentType BusinessToService(IEntityTranslatorService service, NhOutputCurrent value)
        {
            try
            {
                return new OutputCurrentType
                {
                    Range = service.Translate<OutputCurrentRangeType>(value.Range)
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
                    Range = service.Translate<Basics.Enumerations.OutputCurrentRange>(value.Range)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(OutputCurrentType)}", e);
            }
        }
    }
}
