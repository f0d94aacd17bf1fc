/*
 * Copies the three averaging settings (MainAlarm, NoHighestPeaks and PreAlarm) between the
 * business NhAverages entity and the service AveragesType, in both directions. Each direction
 * builds a new object field by field. Any failure is wrapped in a CommunicationTranslatorException
 * that names the source type and keeps the original exception as its inner cause.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825;

public class NhAveragesTranslator : EntityMapperTranslator<NhAverages, SmartCheckStub.SmartCheckV20200825.AveragesType>
{
    /// <inheritdoc />
    protected override SmartCheckStub.SmartCheckV20200825.AveragesType BusinessToService(IEntityTranslatorService service, NhAverages value)
    {
        try
        {
            return new SmartCheckStub.SmartCheckV20200825.AveragesType {
                MainAlarm = value.MainAlarm,
                NoHighestPeaks = value.NoHighestPeaks,
                PreAlarm = value.PreAlarm
            };
        }
        catch (Exception ex)
        {
            // A null value makes the first property read throw a NullReferenceException, which
            // surfaces here wrapped rather than raw.
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhAverages)}", ex);
        }
    }

    /// <inheritdoc />
    protected override NhAverages ServiceToBusiness(IEntityTranslatorService service, SmartCheckStub.SmartCheckV20200825.AveragesType value)
    {
        try
        {
            return new NhAverages {
                MainAlarm = value.MainAlarm,
                NoHighestPeaks = value.NoHighestPeaks,
                PreAlarm = value.PreAlarm
            };
        }
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckStub.SmartCheckV20200825.AveragesType)}", ex);
        }
    }
}
