/*
 * Copies the averaging alarm settings (MainAlarm, NoHighestPeaks, PreAlarm) field by field between
 * NhAverages and AveragesType, in both directions. It never uses the translator service for nested
 * objects.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

    public class NhAveragesTranslator : EntityMapperTranslator<NhAverages, AveragesType>
    {
        protected override AveragesType BusinessToService(IEntityTranslatorService service, NhAverages value)
        {
            try
            {
                return new AveragesType
                {
                    MainAlarm = value.MainAlarm,
                    NoHighestPeaks = value.NoHighestPeaks,
                    PreAlarm = value.PreAlarm,
                };
            }
            catch (Exception ex)
            {
                // A failure here, such as a null value, is rethrown as a
                // CommunicationTranslatorException that keeps the original exception as its inner
                // exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhAverages)}", ex);
            }
        }

        protected override NhAverages ServiceToBusiness(IEntityTranslatorService service, AveragesType value)
        {
            try
            {
                // No conversion is written in either direction, so the matching fields of the two
                // types must stay assignment-compatible whenever either type changes.
                return new NhAverages
                {
                    MainAlarm = value.MainAlarm,
                    NoHighestPeaks = value.NoHighestPeaks,
                    PreAlarm = value.PreAlarm,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(AveragesType)}", ex);
            }
        }
    }
}
