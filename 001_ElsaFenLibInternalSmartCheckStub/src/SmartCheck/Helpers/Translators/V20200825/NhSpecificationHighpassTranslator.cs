/*
 * Maps a highpass filter specification between the business entity and the service contract by
 * copying its one corner frequency, CornerFrequency on one side and F_Corner on the other,
 * unchanged in both directions. Nothing else is carried, and no check is made on the value. Any
 * exception is rewrapped as a CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhSpecificationHighpassTranslator : EntityMapperTranslator<NhSpecificationHighpass, HighpassType>
    {

        protected override HighpassType BusinessToService(IEntityTranslatorService service, NhSpecificationHighpass value)
        {

            try
            {
                return new HighpassType
                {
                    F_Corner = value.CornerFrequency

                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhSpecificationHighpass)), e);
            }
        }

        protected override NhSpecificationHighpass ServiceToBusiness(IEntityTranslatorService service, HighpassType value)
        {
            try
            {
                // This mirrors BusinessToService, so the frequency round-trips unchanged.
                return new NhSpecificationHighpass
                {
                    CornerFrequency = value.F_Corner
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(HighpassType)), e);
            }
        }
    }
}
