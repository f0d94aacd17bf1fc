/*
 * Translates an offset setting between its business and service forms by copying the single
 * RemoveOffset member both ways. Each method returns a new object. Any exception, such as one from
 * reading RemoveOffset on a null input, is wrapped in a CommunicationTranslatorException that
 * names the type being translated from.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public  class NhCharacValueCalculationOffsetTranslator : EntityMapperTranslator<NhCharacValueCalculationOffset, OffsetType>
    {
        protected override OffsetType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationOffset value)
        {
            try
            {
                return new OffsetType
                    {
                        RemoveOffset = value.RemoveOffset,
                    };
            }
            catch(Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationOffset)}", e);
            }
        }

        protected override NhCharacValueCalculationOffset ServiceToBusiness(IEntityTranslatorService service, OffsetType value)
        {
            try
            {
                return new NhCharacValueCalculationOffset
                    {
                        RemoveOffset = value.RemoveOffset,
                    };
            }
            catch(Exception e)
            {
                // The message names the source type of the call. A failure here mentions
                // OffsetType, while a failure in the other direction mentions the business offset
                // type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(OffsetType)}", e);
            }
        }
    }
}
