/*
 * Converts a lowpass filter specification between the business entity and the service contract
 * type by copying its single corner frequency.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhSpecificationLowpassTranslator :
		EntityMapperTranslator<NhSpecificationLowpass, LowpassType>
    {
        protected override LowpassType BusinessToService(IEntityTranslatorService service, NhSpecificationLowpass value)
        {
            try
            {
                // CornerFrequency is sent as F_Corner without conversion or range check, and the
                // reverse method copies it back the same way.
                return new LowpassType
				{
					F_Corner = value.CornerFrequency
				};
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSpecificationLowpass)}", ex);
            }
        }

        protected override NhSpecificationLowpass ServiceToBusiness(IEntityTranslatorService service, LowpassType value)
        {
            try
            {
                return new NhSpecificationLowpass
				{
					CornerFrequency = value.F_Corner
				};
            }
            catch (Exception ex)
            {
                // A null value throws on member access here and is wrapped with the source type in
                // the message.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(LowpassType)}", ex);
            }
        }
    }
}
