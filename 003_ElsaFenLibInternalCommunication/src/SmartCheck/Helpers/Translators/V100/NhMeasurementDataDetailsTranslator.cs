/*
 * Converts measurement data details between the business entity NhMeasurementDataDetails and the
 * SmartCheck V100 MeasurementDataDetailsXmlType in both directions. The file version text is
 * copied directly. The nested Signal object is handed to the shared translator service, which
 * converts it with the translator registered for the target signal type. Errors from that nested
 * translation are caught here as well and rewrapped with this type's name.
 */
namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Exceptions;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Communication.SmartCheckV100;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;

    /// <summary>
    /// Definies the <see cref="NhMeasurementDataDetailsTranslator" />
    /// </summary>
    public class NhMeasurementDataDetailsTranslator : EntityMapperTranslator<NhMeasurementDataDetails, MeasurementDataDetailsXmlType>
    {
        /// <summary>
        /// The BusinessToService
        /// </summary>
        /// <param name="service">The service<see cref="IEntityTranslatorService"/></param>
        /// <param name="value">The value<see cref="NhMeasurementDataDetails"/></param>
        /// <returns>The <see cref="MeasurementDataDetailsXmlType"/></returns>
        protected override MeasurementDataDetailsXmlType BusinessToService(IEntityTranslatorService service, NhMeasurementDataDetails value)
        {
            try
            {
                // If the nested signal translation throws, that exception lands in the catch below
                // and is wrapped again with this level's type name, so nested failures carry a
                // chain of inner exceptions.
                return new MeasurementDataDetailsXmlType
                {
                    FileVersionXml = value.FileVersionXml,
                    Signal = service.Translate<MeasurementDataDetailsXmlTypeSignal>(value.Signal)
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMeasurementDataDetails)}", exception);
            }
        }

        /// <summary>
        /// The ServiceToBusiness
        /// </summary>
        /// <param name="service">The service<see cref="IEntityTranslatorService"/></param>
        /// <param name="value">The value<see cref="MeasurementDataDetailsXmlType"/></param>
        /// <returns>The <see cref="NhMeasurementDataDetails"/></returns>
        protected override NhMeasurementDataDetails ServiceToBusiness(IEntityTranslatorService service, MeasurementDataDetailsXmlType value)
        {
            try
            {
                // Reverse direction: the service signal is translated back to
                // NhMeasurementDataDetailsSignal by the same shared service.
                return new NhMeasurementDataDetails
                {
                    FileVersionXml = value.FileVersionXml,
                    Signal = service.Translate<NhMeasurementDataDetailsSignal>(value.Signal)
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MeasurementDataDetailsXmlType)}", exception);
            }
        }
    }
}
