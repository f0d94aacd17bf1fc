using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    /// <summary>
    /// Implements the <see cref="NhClassificationDataDetails"/> and <see cref="ClassificationDataDetailsXmlType"/> translator.
    /// </summary>
    /// <seealso cref="EntityTranslatorFactory"/>
    public class NhClassificationDataDetailsTranslator : EntityMapperTranslator<NhClassificationDataDetails, ClassificationDataDetailsXmlType>
    {
        /// <summary>
        /// Business to Service data model translation helper.
        /// </summary>
        /// <param name="service">Method used for translation</param>
        /// <param name="value">Source</param>
        /// <returns>translated data model</returns>
        protected override ClassificationDataDetailsXmlType BusinessToService(IEntityTranslatorService service, NhClassificationDataDetails value)
        {
            // The only field here is the header info, so any failure reported from this method
            // starts in the header translation.
            try
            {
                // A missing header stays null rather than being passed to the service, which keeps
                // a null source from reaching the header translator.
                return new ClassificationDataDetailsXmlType
                {
                    HeaderInfo = value.HeaderInfo == null ? null : service.Translate<ClassifcationDataHeaderInfoType>(value.HeaderInfo)
                };
            }
            catch (Exception ex)
            {
                // Nested header errors arrive wrapped twice: the header exception sits inside this
                // one.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhClassificationDataDetails)}", ex);
            }
        }

        /// <summary>
        /// Service to Business data model translation helper.
        /// </summary>
        /// <param name="service">Method used for translation</param>
        /// <param name="value">Source</param>
        /// <returns>translated data model</returns>
        protected override NhClassificationDataDetails ServiceToBusiness(IEntityTranslatorService service, ClassificationDataDetailsXmlType value)
        {
            // The same null rule applies in the reverse direction, so a details object without a
            // header converts to one with a null header.
            try
            {
                return new NhClassificationDataDetails
                {
                    HeaderInfo = value.HeaderInfo == null ? null : service.Translate<NhClassifcationDataHeaderInfo>(value.HeaderInfo)
                };
            }
            catch (Exception ex)
            {
                // The message names the service type that could not be converted.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ClassificationDataDetailsXmlType)}", ex);
            }
        }
    }
}
