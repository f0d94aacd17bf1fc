/*
 * Maps a lowpass filter specification between the business entity and the service contract by
 * copying its single corner frequency, CornerFrequency to F_Corner and back, with no conversion or
 * range check. Any exception is rewrapped as a CommunicationTranslatorException whose message
 * names the source type and whose inner exception is the original.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhSpecificationLowpassTranslator : EntityMapperTranslator<NhSpecificationLowpass, LowpassType>
    {

        protected override LowpassType BusinessToService(IEntityTranslatorService service, NhSpecificationLowpass value)
        {

            try
            {
                return new LowpassType
                {
                    F_Corner = value.CornerFrequency

                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhSpecificationLowpass)), e);
            }
        }

        protected override NhSpecificationLowpass ServiceToBusiness(IEntityTranslatorService service, LowpassType value)
        {
            try
            {
                // This mirrors BusinessToService, so a value written out and read back keeps the
                // same corner frequency.
                return new NhSpecificationLowpass
                {
                    CornerFrequency = value.F_Corner
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(LowpassType)), e);
            }
        }
    }
}
