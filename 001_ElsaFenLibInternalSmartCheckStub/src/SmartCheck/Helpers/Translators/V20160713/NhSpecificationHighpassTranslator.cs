/*
 * Translates a highpass filter spec between NhSpecificationHighpass and HighpassType by copying
 * its single corner frequency in each direction. That value is CornerFrequency on the business
 * side and F_Corner on the service side. The translator service is not used, and any exception is
 * rewrapped as a CommunicationTranslatorException naming the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

    public class NhSpecificationHighpassTranslator : EntityMapperTranslator<NhSpecificationHighpass, HighpassType>
    {
        protected override HighpassType BusinessToService(IEntityTranslatorService service, NhSpecificationHighpass value)
        {
            try
            {
                // The value is copied directly with no conversion, so both properties are taken to
                // hold the same unit.
                return new HighpassType
                {
                    F_Corner = value.CornerFrequency
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhSpecificationHighpass)), ex);
            }
        }

        protected override NhSpecificationHighpass ServiceToBusiness(IEntityTranslatorService service, HighpassType value)
        {
            try
            {
                // Inverse of the assignment in BusinessToService, so a round trip returns the same
                // corner frequency.
                return new NhSpecificationHighpass
                {
                    CornerFrequency = value.F_Corner
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(HighpassType)), ex);
            }
        }
    }
}
