/*
 * Translates the offset settings used by the crest factor, peak and time-signal RMS calculations,
 * copying the single RemoveOffset value in each direction.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930;

public  class NhCharacValueCalculationOffsetTranslator : EntityMapperTranslator<NhCharacValueCalculationOffset, OffsetType>
{
    protected override OffsetType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationOffset value)
    {
        // Three calculation choices share this type, so a change here affects all of them at once.
        try
        {
            return new OffsetType
            {
                RemoveOffset = value.RemoveOffset,
            };
        }
        catch (Exception exception)
        {
            throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacValueCalculationOffset)), exception);
        }
    }

    protected override NhCharacValueCalculationOffset ServiceToBusiness(IEntityTranslatorService service, OffsetType value)
    {
        // A null OffsetType fails at the property read. It is reported as a
        // CommunicationTranslatorException with the NullReferenceException inside.
        try
        {
            return new NhCharacValueCalculationOffset
            {
                 RemoveOffset = value.RemoveOffset,
            };
        }
        catch (Exception exception)
        {
            throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(OffsetType)), exception);
        }
    }
}
