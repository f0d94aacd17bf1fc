/*
 * Maps a spectral RMS calculation, which holds an array of RMS bands, between the business entity
 * and the V20221117 contract type. The band array is converted as a whole by asking the
 * IEntityTranslatorService for the matching array type. Each direction catches any exception and
 * rethrows it as a CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;

    using V20221117 = SmartCheckStub.SmartCheckV20221117;

    public class NhCharacValueCalculationSpectralRmsTranslator :
        EntityMapperTranslator<NhCharacValueCalculationSpectralRms, V20221117.SpectralRmsType>
    {
        protected override V20221117.SpectralRmsType BusinessToService(
            IEntityTranslatorService service, NhCharacValueCalculationSpectralRms value)
        {
            try
            {
                // A null RmsBands stays null and never reaches the service, while an empty array
                // is still passed to service.Translate.
                return new V20221117.SpectralRmsType
                       {
                           RmsBands = value.RmsBands == null
                                          ? null
                                          : service
                                              .Translate<V20221117.RmsBandsType[]>(value
                                                               .RmsBands)
                       };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException
                    ($"Cannot translate {typeof(NhCharacValueCalculationSpectralRms)}", ex);
            }
        }

        protected override NhCharacValueCalculationSpectralRms ServiceToBusiness(
            IEntityTranslatorService service, V20221117.SpectralRmsType value)
        {
            try
            {
                // The same null rule applies here. The service is asked for
                // NhCharacValueCalculationRmsBands[], whose element type is the business
                // counterpart of RmsBandsType.
                return new NhCharacValueCalculationSpectralRms
                       {
                           RmsBands = value.RmsBands == null
                                          ? null
                                          : service.Translate<NhCharacValueCalculationRmsBands[]
                                              >(value.RmsBands)
                       };
            }
            catch (Exception ex)
            {
                // A null value fails when value.RmsBands is read, and that failure is reported
                // here under the SpectralRmsType name.
                throw new CommunicationTranslatorException
                    ($"Cannot translate {typeof(V20221117.SpectralRmsType)}", ex);
            }
        }
    }
}
