/*
 * Converts averaging alarm settings between the business entity NhAverages and the service type
 * AveragesType by copying MainAlarm, NoHighestPeaks and PreAlarm field for field in each
 * direction. Both overrides turn any failure into a CommunicationTranslatorException that names
 * the source type. That includes a null input, which throws on the first property read inside the
 * try.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhAveragesTranslator : EntityMapperTranslator<NhAverages, AveragesType>
    {
        protected override AveragesType BusinessToService(IEntityTranslatorService service, NhAverages value)
        {
            try
            {
                // No conversion or validation happens here, so any range these values carry passes
                // through unchanged in both directions.
                AveragesType averagesType = new AveragesType
                {
                    MainAlarm = value.MainAlarm,
                    NoHighestPeaks = value.NoHighestPeaks,
                    PreAlarm = value.PreAlarm,
                };
                return averagesType;
            }
            catch (Exception e)
            {
                // The original exception is kept as the inner exception, so the cause stays
                // visible while callers only need to catch one type.
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(NhAverages)), e);
            }
        }

        protected override NhAverages ServiceToBusiness(IEntityTranslatorService service, AveragesType value)
        {
            try
            {
                NhAverages nhAverages = new NhAverages
                {
                    MainAlarm = value.MainAlarm,
                    NoHighestPeaks = value.NoHighestPeaks,
                    PreAlarm = value.PreAlarm,
                };
                return nhAverages;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(AveragesType)), e);
            }
        }
    }
}
