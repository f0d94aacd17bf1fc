/*
 * Maps the offset setting of a characteristic value calculation between business entity and
 * service type, in both directions, through its single RemoveOffset field. No nested translation
 * is involved; the try blocks turn any failure, such as reading a null input, into
 * CommunicationTranslatorException with the original as inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhCharacValueCalculationOffsetTranslator : EntityMapperTranslator<NhCharacValueCalculationOffset, OffsetType>
    {
        protected override OffsetType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationOffset value)
        {
            try
            {
                var retVal = new OffsetType
                {
                    RemoveOffset = value.RemoveOffset
                };
                return retVal;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationOffset)}", ex);
            }
        }
        protected override NhCharacValueCalculationOffset ServiceToBusiness(IEntityTranslatorService service, OffsetType value)
        {
            try
            {
                var retVal = new NhCharacValueCalculationOffset
                {
                    RemoveOffset = value.RemoveOffset
                };
                return retVal;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(OffsetType)}", ex);
            }
        }
    }
}
