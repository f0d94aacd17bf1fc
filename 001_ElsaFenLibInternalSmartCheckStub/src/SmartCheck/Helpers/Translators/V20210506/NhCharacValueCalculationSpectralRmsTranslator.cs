/*
 * Converts spectral RMS settings, which hold only an array of RMS bands, between the business
 * entity and the V20210506 service type. Each direction hands the whole band array to the
 * translator service and asks for the target array type. Any failure is wrapped in a
 * CommunicationTranslatorException that names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhCharacValueCalculationSpectralRmsTranslator : EntityMapperTranslator<NhCharacValueCalculationSpectralRms, SpectralRmsType>
    {
        protected override SpectralRmsType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationSpectralRms value)
        {
            try
            {
                // A null band array stays null rather than being passed to the service. An empty
                // array gets no special handling and goes to the service like any other array.
                return new SpectralRmsType
                {
                    RmsBands = value.RmsBands == null ? null : service.Translate<RmsBandsType[]>(value.RmsBands)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacValueCalculationSpectralRms)), ex);
            }
        }

        protected override NhCharacValueCalculationSpectralRms ServiceToBusiness(IEntityTranslatorService service, SpectralRmsType value)
        {
            try
            {
                return new NhCharacValueCalculationSpectralRms
                {
                    RmsBands = value.RmsBands == null ? null : service.Translate<NhCharacValueCalculationRmsBands[]>(value.RmsBands)
                };
            }
            catch (Exception ex)
            {
                // Exceptions thrown inside the service while the bands are translated are caught
                // here as well, so they surface wrapped under SpectralRmsType.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SpectralRmsType)), ex);
            }
        }
    }
}
