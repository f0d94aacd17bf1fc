/*
 * Translates the offset setting between business and service forms by copying the RemoveOffset
 * value. Each direction builds a new target object and wraps any failure in a
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhCharacValueCalculationOffsetTranslator : EntityMapperTranslator<NhCharacValueCalculationOffset, OffsetType>
    {
        protected override OffsetType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationOffset value)
        {
            try
            {
                // RemoveOffset is passed across unchanged, so the property must have compatible
                // types on both classes for this assignment to compile.
                return new OffsetType { RemoveOffset = value.RemoveOffset };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhCharacValueCalculationOffset)), ex);
            }
        }

        protected override NhCharacValueCalculationOffset ServiceToBusiness(IEntityTranslatorService service, OffsetType value)
        {
            try
            {
                return new NhCharacValueCalculationOffset { RemoveOffset = value.RemoveOffset };
            }
            catch (Exception ex)
            {
                // The message names the service type here, which is the input of this direction,
                // so a logged failure shows which side was being read.
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(OffsetType)), ex);
            }
        }
    }
}
