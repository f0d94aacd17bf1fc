/*
 * Converts the measurement-data details wrapper in both directions. It assigns the file version
 * text unchanged and passes the nested Signal to service.Translate, naming the signal type of the
 * other side as the target.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhMeasurementDataDetailsTranslator : EntityMapperTranslator<NhMeasurementDataDetails, MeasurementDataDetailsXmlType>
    {
        /// <summary>
        /// The nested signal translation runs inside the try. If it throws, even with its own
        /// CommunicationTranslatorException, the error is wrapped once more here. The result is a
        /// chain of inner exceptions from the details type down to the failing signal part.
        /// </summary>
        protected override MeasurementDataDetailsXmlType BusinessToService(IEntityTranslatorService service, NhMeasurementDataDetails value)
        {
            try
            {
                return new MeasurementDataDetailsXmlType()
                {
                    FileVersionXml = value.FileVersionXml,
                    Signal = service.Translate<MeasurementDataDetailsXmlTypeSignal>(value.Signal)
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMeasurementDataDetails)), exception);
            }
        }

        /// <summary>
        /// This mirrors BusinessToService, with NhMeasurementDataDetailsSignal as the target of the
        /// nested call.
        /// </summary>
        protected override NhMeasurementDataDetails ServiceToBusiness(IEntityTranslatorService service, MeasurementDataDetailsXmlType value)
        {
            try
            {
                return new NhMeasurementDataDetails
                {
                    FileVersionXml = value.FileVersionXml,
                    Signal = service.Translate<NhMeasurementDataDetailsSignal>(value.Signal)
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MeasurementDataDetailsXmlType)), exception);
            }
        }
    }
}
