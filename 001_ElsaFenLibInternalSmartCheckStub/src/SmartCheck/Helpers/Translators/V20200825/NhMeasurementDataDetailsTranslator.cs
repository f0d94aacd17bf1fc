/*
 * Translates the measurement details container, copying the file version text and passing the
 * nested Signal to the shared translator service in each direction. This class builds only the
 * outer object; how the signal is mapped, and what a null signal turns into, depends on the
 * translator the service uses for the requested target type. Errors from that nested call, or from
 * reading value, are wrapped in a CommunicationTranslatorException that names this level's source
 * type.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;

using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhMeasurementDataDetailsTranslator : EntityMapperTranslator<NhMeasurementDataDetails, MeasurementDataDetailsXmlType>
    {
        protected override MeasurementDataDetailsXmlType BusinessToService(IEntityTranslatorService service, NhMeasurementDataDetails value)
        {
            try
            {
                // The generic argument selects the service-side signal type as the target of the
                // nested translation.
                var retVal = new MeasurementDataDetailsXmlType()
                {
                    FileVersionXml = value.FileVersionXml,
                    Signal = service.Translate<MeasurementDataDetailsXmlTypeSignal>(value.Signal)
                };

                return retVal;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMeasurementDataDetails)), ex);
            }
        }

        protected override NhMeasurementDataDetails ServiceToBusiness(IEntityTranslatorService service, MeasurementDataDetailsXmlType value)
        {
            try
            {
                // Here the target is the business-side signal type, written with its full
                // namespace.
                var retVal = new NhMeasurementDataDetails()
                {
                    FileVersionXml = value.FileVersionXml,
                    Signal = service.Translate<NhBusinessEntities.BusinessEntities.Details.MeasurementData.NhMeasurementDataDetailsSignal>(value.Signal)
                };

                return retVal;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MeasurementDataDetailsXmlType)), ex);
            }
        }
    }
}
