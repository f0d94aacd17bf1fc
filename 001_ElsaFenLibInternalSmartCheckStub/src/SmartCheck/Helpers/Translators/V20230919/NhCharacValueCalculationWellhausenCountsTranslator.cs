/*
 * Converts Wellhausen-count calculation settings between the business entity and
 * WellhausenCountsType by copying the single ThresholdFactor value unchanged in each direction;
 * the two overrides share no state and can be called in any order.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919;

public class NhCharacValueCalculationWellhausenCountsTranslator : EntityMapperTranslator<
    NhCharacValueCalculationWellhausenCounts, WellhausenCountsType>
{
    /// <summary>
    /// Builds a fresh service object from the entity; a null value throws inside the try and
    /// surfaces as a CommunicationTranslatorException that names the business type and keeps the
    /// original as inner exception.
    /// </summary>
    protected override WellhausenCountsType BusinessToService(IEntityTranslatorService service,
        NhCharacValueCalculationWellhausenCounts value)
    {
        try
        {
            return new WellhausenCountsType()
            {
                ThresholdFactor = value.ThresholdFactor,
            };
        }
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException(
                $"Cannot translate {typeof(NhCharacValueCalculationWellhausenCounts)}", ex);
        }
    }

    /// <summary>
    /// Mirror of BusinessToService, so a round trip returns the same ThresholdFactor.
    /// </summary>
    protected override NhCharacValueCalculationWellhausenCounts ServiceToBusiness(
        IEntityTranslatorService service,
        WellhausenCountsType value)
    {
        try
        {
            return new NhCharacValueCalculationWellhausenCounts
            {
                ThresholdFactor = value.ThresholdFactor,
            };
        }
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(WellhausenCountsType)}", ex);
        }
    }
}
