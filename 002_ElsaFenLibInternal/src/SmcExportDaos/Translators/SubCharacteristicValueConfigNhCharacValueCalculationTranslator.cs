/*
 * Converts between the business-side SubCharacteristicValueConfig and the NhCharacValueCalculation
 * export type, and both directions use the shared IEntityTranslatorService to map the calculation
 * type enum. On export, the code translates the type into a choice value first, then builds the
 * matching payload object for the Item field from that choice. On import, only the choice is read
 * back into Type. Any exception in either direction is rethrown as an ArgumentException that names
 * the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmcExportDaos.Translators
{
    /// <summary>
    /// Supplies the two direction-specific overrides for the EntityMapperTranslator base, one per
    /// mapping direction.
    /// </summary>
    public class SubCharacteristicValueConfigNhCharacValueCalculationTranslator : EntityMapperTranslator<SubCharacteristicValueConfig, NhCharacValueCalculation>
    {
        protected override NhCharacValueCalculation BusinessToService(IEntityTranslatorService service, SubCharacteristicValueConfig value)
        {
            try
            {
                // The choice is set first because the switch below branches on the translated
                // value, not on value.Type itself.
                var nhCharacValueCalculation = new NhCharacValueCalculation()
                                               {
                                                   ItemElementName =
                                                       service.Translate<CharacteristicValueCalcChoice>(value.Type)
                                               };

                object subNhCharacValueCalculation = null;

                // There is no default branch, so a choice not listed here leaves the payload null
                // and Item is exported as null.
                switch (nhCharacValueCalculation.ItemElementName)
                {
                    case CharacteristicValueCalcChoice.CalculatedCharacteristicValue:
                        subNhCharacValueCalculation = new NhCharacValueCalculationCalculatedCharacValue();
                        break;
                    // These choices carry no settings of their own, so a boxed true in the
                    // object-typed Item marks which one is selected.
                    case CharacteristicValueCalcChoice.CarpetLevel:
                    case CharacteristicValueCalcChoice.Dc:
                    case CharacteristicValueCalcChoice.Peak2Peak:
                    case CharacteristicValueCalcChoice.Trigger:
                    case CharacteristicValueCalcChoice.Validator:
                        subNhCharacValueCalculation = true;
                        break;
                    case CharacteristicValueCalcChoice.ConditionGuard:
                        subNhCharacValueCalculation = new NhCharacValueCalculationConditionGuard();
                        break;
                    // These four choices share one offset payload type.
                    case CharacteristicValueCalcChoice.Crestfactor:
                    case CharacteristicValueCalcChoice.Peak:
                    case CharacteristicValueCalcChoice.TimeSignalRms:
                    case CharacteristicValueCalcChoice.SignedPeak:
                        subNhCharacValueCalculation = new NhCharacValueCalculationOffset();
                        break;
                    case CharacteristicValueCalcChoice.Iso10816:
                        subNhCharacValueCalculation = new NhCharacValueCalculationIso10816();
                        break;
                    case CharacteristicValueCalcChoice.SpectralRms:
                        var nhCharacValueCalculationSpectralRms = new NhCharacValueCalculationSpectralRms();
                        // The array is sized to the band count and filled by index, so band order
                        // is kept. With two bands, RmsBands has length 2 and RmsBands[1] holds the
                        // second band's top and bottom frequencies. An empty list yields an empty
                        // array, and a null list throws, which ends up as the ArgumentException
                        // below.
                        nhCharacValueCalculationSpectralRms.RmsBands = new NhCharacValueCalculationRmsBands[value.FrequencyBands.Count];
                        for (var i = 0; i < value.FrequencyBands.Count; i++)
                        {
                            var subCharacteristicValue = value.FrequencyBands[i];
                            var rmsBand = new NhCharacValueCalculationRmsBands()
                            {
                                TopFrequency = subCharacteristicValue.TopFrequency, 
                                BottomFrequency = subCharacteristicValue.BottomFrequency,
                            };
                            nhCharacValueCalculationSpectralRms.RmsBands[i] = rmsBand;
                        }
                        subNhCharacValueCalculation = nhCharacValueCalculationSpectralRms;
                        break;
                    case CharacteristicValueCalcChoice.Vdi3836:
                        subNhCharacValueCalculation = new NhCharacValueCalculationVdi3836();
                        break;
                    // Both of these choices get a WellhausenCounts payload.
                    case CharacteristicValueCalcChoice.PeriodicValue:
                    case CharacteristicValueCalcChoice.WellhausenCounts:
                        subNhCharacValueCalculation = new NhCharacValueCalculationWellhausenCounts();
                        break;
                    case CharacteristicValueCalcChoice.LoadDurationDistribution:
                        subNhCharacValueCalculation = new NhCharacValueCalculationLoadDurationDistribution();
                        break;
                    case CharacteristicValueCalcChoice.RainflowCount:
                        subNhCharacValueCalculation = new NhCharacValueCalculationRainflowCount();
                        break;
                    case CharacteristicValueCalcChoice.ChannelMonitor:
                        subNhCharacValueCalculation = new NhCharacValueCalculationChannelMonitor();
                        break;
                    case CharacteristicValueCalcChoice.OilLifeTimeEstimate:
                        subNhCharacValueCalculation = new NhCharacValueCalculationOilLifeTimeEstimate();
                        break;
                    case CharacteristicValueCalcChoice.OilTemperatureMonitor:
                        subNhCharacValueCalculation = new NhCharacValueCalculationOilTemperatureMonitor();
                        break;
                }

                // Item is assigned after the switch, so every branch, including an unmatched one,
                // leaves through this single exit.
                nhCharacValueCalculation.Item = subNhCharacValueCalculation;
                return nhCharacValueCalculation;
            }
            catch (Exception)
            {
                // The caught exception is not passed on as an inner exception, so only this
                // message reaches the caller.
                throw new ArgumentException("Cannot translate: SubCharacteristicValueConfig");
            }
        }

        /// <summary>
        /// This direction restores only Type. The Item payload, including any RMS bands, is not
        /// read, and IsNumerical and Variable are not set here.
        /// </summary>
        protected override SubCharacteristicValueConfig ServiceToBusiness(IEntityTranslatorService service, NhCharacValueCalculation value)
        {
            try
            {
                var subCharacteristicValueConfig = new SubCharacteristicValueConfig
                {
                    Type = service.Translate<CalculationTypeEnum>(value.ItemElementName)
                };
                return subCharacteristicValueConfig;
            }
            catch (Exception)
            {
                throw new ArgumentException("Cannot translate: NhCharacValueCalculation");
            }
        }
    }
}
