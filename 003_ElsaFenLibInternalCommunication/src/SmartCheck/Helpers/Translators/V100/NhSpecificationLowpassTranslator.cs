/*
 * Converts a lowpass filter specification between the business entity and the SmartCheck V100
 * service type by copying its single corner frequency in each direction. NhSpecificationTranslator
 * asks the translator service for this pair when a specification's Item is a lowpass.
 */
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    public class NhSpecificationLowpassTranslator : EntityMapperTranslator<NhSpecificationLowpass, SpecificationTypeLowpass>
    {
        protected override SpecificationTypeLowpass BusinessToService(IEntityTranslatorService service, NhSpecificationLowpass value)
        {
            try
            {
                return new SpecificationTypeLowpass
                {
                    F_Corner = value.CornerFrequency
                };
            }
            catch (System.Exception e)
            {
                // Any exception, such as one from reading a property of a null value, is rethrown
                // as CommunicationTranslatorException naming the source type, with the original
                // kept as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhSpecificationLowpass)), e);
            }
        }

        protected override NhSpecificationLowpass ServiceToBusiness(IEntityTranslatorService service, SpecificationTypeLowpass value)
        {
            try
            {
                return new NhSpecificationLowpass
                {
                    CornerFrequency = value.F_Corner
                };
            }
            catch (System.Exception e)
            {
                // The reverse direction wraps failures the same way, with the service type named
                // in the message.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SpecificationTypeLowpass)), e);
            }
        }
    }
}
