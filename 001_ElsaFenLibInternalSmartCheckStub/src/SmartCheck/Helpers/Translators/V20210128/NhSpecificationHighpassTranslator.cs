/*
 * Converts a highpass filter specification between the business entity and the service contract
 * type by copying its single corner frequency.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhSpecificationHighpassTranslator :
		EntityMapperTranslator<NhSpecificationHighpass, HighpassType>
    {
        protected override HighpassType BusinessToService(IEntityTranslatorService service, NhSpecificationHighpass value)
        {
            try
            {
                // CornerFrequency becomes F_Corner with no conversion or range check.
                return new HighpassType
				{
					F_Corner = value.CornerFrequency
				};
            }
            catch (Exception ex)
            {
                // A null value throws on member access and is rethrown wrapped, with the source
                // type in the message.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSpecificationHighpass)}", ex);
            }
        }

        protected override NhSpecificationHighpass ServiceToBusiness(IEntityTranslatorService service, HighpassType value)
        {
            try
            {
                // Copies F_Corner back into CornerFrequency unchanged.
                return new NhSpecificationHighpass
				{
					CornerFrequency = value.F_Corner
				};
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(HighpassType)}", ex);
            }
        }
    }
}
