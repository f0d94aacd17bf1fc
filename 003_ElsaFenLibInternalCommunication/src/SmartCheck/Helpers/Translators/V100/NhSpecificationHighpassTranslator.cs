/*
 * Converts a highpass filter specification between the business entity and the SmartCheck V100
 * service type by copying its one value, the corner frequency, in each direction. The translator
 * service calls these overrides through the EntityMapperTranslator base, and
 * NhSpecificationTranslator asks the service for this pair when a specification's Item is a
 * highpass.
 */
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    public class NhSpecificationHighpassTranslator : EntityMapperTranslator<NhSpecificationHighpass, SpecificationTypeHighpass>
    {
        protected override SpecificationTypeHighpass BusinessToService(IEntityTranslatorService service, NhSpecificationHighpass value)
        {
            try
            {
                return new SpecificationTypeHighpass
                {
                    F_Corner = value.CornerFrequency
                };
            }
            catch (System.Exception e)
            {
                // Any failure, such as a null value whose property read throws, is rethrown as
                // CommunicationTranslatorException naming the source type, with the original as
                // the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhSpecificationHighpass)), e);
            }
        }

        protected override NhSpecificationHighpass ServiceToBusiness(IEntityTranslatorService service, SpecificationTypeHighpass value)
        {
            try
            {
                return new NhSpecificationHighpass
                {
                    CornerFrequency = value.F_Corner
                };
            }
            catch (System.Exception e)
            {
                // The same wrapping applies in the reverse direction, but the message names the
                // service type instead.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SpecificationTypeHighpass)), e);
            }
        }
    }
}
