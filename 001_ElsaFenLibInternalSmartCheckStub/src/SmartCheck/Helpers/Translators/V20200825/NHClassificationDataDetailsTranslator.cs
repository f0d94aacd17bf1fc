using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    /// <summary>
    /// Defines an Translator between NH Business Details / SmartCheck external gray areaobjects for classification data details.
    /// </summary>
    /// <seealso cref="ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator{NhClassificationDataDetails, ClassificationDataDetailsXmlType}" />
    public class NhClassificationDataDetailsTranslator : EntityMapperTranslator<NhClassificationDataDetails, ClassificationDataDetailsXmlType>
    {
        #region Protected methods: overrides.

        /// <summary>
        /// Maps a business object to a service object.
        /// </summary>
        /// <param name="service">The entity translator service.</param>
        /// <param name="value">The business object.</param>
        /// <returns>The service object.</returns>
        protected override ClassificationDataDetailsXmlType BusinessToService(IEntityTranslatorService service, NhClassificationDataDetails value)
        {
            // Everything that can fail, including the nested header translation, runs inside this
            // try, so any failure reaches the caller as a translation error naming the business
            // type.
            try
            {
                // A null header stays null instead of going to the translator service, so a
                // details object with no header gives a service object with no header.
                return new ClassificationDataDetailsXmlType
                {
                    HeaderInfo = value.HeaderInfo == null ? null : service.Translate<ClassifcationDataHeaderInfoType>(value.HeaderInfo)
                };
            }
            catch (Exception ex)
            {
                // The original exception is kept as the inner exception, so the cause of a nested
                // header failure is not lost.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhClassificationDataDetails)}", ex);
            }
        }

        /// <summary>
        /// Maps a service object to a business object.
        /// </summary>
        /// <param name="service">The entity translator service.</param>
        /// <param name="value">The service object.</param>
        /// <returns>The business object.</returns>
        protected override NhClassificationDataDetails ServiceToBusiness(IEntityTranslatorService service, ClassificationDataDetailsXmlType value)
        {
            // Same rule in the other direction: the wrapped error names the service type, which
            // shows which side of the mapping failed.
            try
            {
                // HeaderInfo is the only member carried over, so a field added to either type is
                // dropped until it is mapped here.
                return new NhClassificationDataDetails
                {
                    HeaderInfo = value.HeaderInfo == null ? null : service.Translate<NhClassifcationDataHeaderInfo>(value.HeaderInfo),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ClassificationDataDetailsXmlType)}", ex);
            }
        }
        #endregion
    }
}
