/*
 * Maps an output current setting between business and V20210128 service forms. Its only member is
 * Range, whose enumeration value the translator service converts in each direction. Errors are
 * wrapped in a CommunicationTranslatorException that names the source type and keeps the original
 * as the inner exception.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
    using System.Xml.Serialization;
    public class NhOutputCurrentTranslator : EntityMapperTranslator<NhOutputCurrent, OutputCurrentType>
    {
        protected override OutputCurrentType BusinessToService(IEntityTranslatorService service, NhOutputCurrent value)
        {
            try
            {
                // Range is converted by the translator service rather than by a numeric cast. The
                // pairing between OutputCurrentRange values and OutputCurrentRangeType values is
                // therefore whatever that service applies, in both this method and
                // ServiceToBusiness.
                return new OutputCurrentType
                {
                    Range = service.Translate<OutputCurrentRangeType>(value.Range)
                };
            }
            catch (System.Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhOutputCurrent)), e);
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
            catch (System.Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(OutputCurrentType)), e);
            }
        }
    }
}
