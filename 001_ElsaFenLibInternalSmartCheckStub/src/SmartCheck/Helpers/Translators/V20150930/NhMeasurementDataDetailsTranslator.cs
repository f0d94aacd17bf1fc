/*
 * Converts the top-level measurement data details between business and service form. The details
 * hold a file version string and one signal. The version is copied as it is, and the signal is
 * handed to the entity translator service, which produces the nested object graph of the target
 * type. Both directions wrap any exception in a CommunicationTranslatorException that names the
 * type they received.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    /// <summary>
    /// Translator for type <see cref="MeasurementDataDetailsXmlType"/> and <see cref="NhMeasurementDataDetails"/>
    /// </summary>
    // ReSharper disable once InconsistentNaming
    public class NhMeasurementDataDetailsTranslator : EntityMapperTranslator<NhMeasurementDataDetails, MeasurementDataDetailsXmlType>
    {
        #region Overrides of EntityMapperTranslator<NhMeasurementDataDetails,MeasurementDataDetailsXmlType>

        /// <exception cref="CommunicationTranslatorException"/>
        protected override MeasurementDataDetailsXmlType BusinessToService(IEntityTranslatorService service, NhMeasurementDataDetails value)
        {
            try
            {
                // Only the signal needs translating. All of its nested conversions happen inside
                // the single Translate call.
                return new MeasurementDataDetailsXmlType
                {
                    FileVersionXml = value.FileVersionXml,
                    Signal = service.Translate<MeasurementDataDetailsXmlTypeSignal>(value.Signal)
                };
            }
            catch (Exception e)
            {
                // An exception escaping the nested signal conversion is wrapped once more here, so
                // the message chain reads from the details down to the member that failed.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMeasurementDataDetails)}", e);
            }
        }

        /// <exception cref="CommunicationTranslatorException"/>
        protected override NhMeasurementDataDetails ServiceToBusiness(IEntityTranslatorService service, MeasurementDataDetailsXmlType value)
        {
            try
            {
                // This mirrors BusinessToService, with the business signal type as the requested
                // target.
                return new NhMeasurementDataDetails
                {
                    FileVersionXml = value.FileVersionXml,
                    Signal = service.Translate<NhMeasurementDataDetailsSignal>(value.Signal)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MeasurementDataDetailsXmlType)}", e);
            }
        }

        #endregion
    }
}
