using System;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    /// <summary>
    /// Helper class for NhClassificationDataDetails.
    /// </summary>
    public class NhClassificationDataDetailsTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhClassificationDataDetails, ClassificationDataDetailsXmlType>
    {
        /// <summary>
        /// Translates an object from a business instance to a service instance.
        /// </summary>
        /// <param name="service">The translator service to use for translation.</param>
        /// <param name="value">The value to translate.</param>
        /// <returns>The service instance of the object.</returns>
        protected override ClassificationDataDetailsXmlType BusinessToService(IEntityTranslatorService service, NhClassificationDataDetails value)
        {
            // The header is optional. Only a present header is translated, which in turn invokes
            // the dimension translator.
            try
            {
                // HeaderInfo is the only field carried between the two models.
                return new ClassificationDataDetailsXmlType
                       {
                           HeaderInfo = value.HeaderInfo is null ? null : service.Translate<ClassifcationDataHeaderInfoType>(value.HeaderInfo)
                       };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhClassificationDataDetails)}", ex);
            }
        }

        /// <summary>
        /// Translates an object from a service instance to a business instance.
        /// </summary>
        /// <param name="service">The translator service to use for translation.</param>
        /// <param name="value">The value to translate.</param>
        /// <returns>The business instance of the object.</returns>
        protected override NhClassificationDataDetails ServiceToBusiness(IEntityTranslatorService service, ClassificationDataDetailsXmlType value)
        {
            // This mirrors BusinessToService. A null header stays null instead of raising an
            // error.
            try
            {
                return new NhClassificationDataDetails
                       {
                           HeaderInfo = value.HeaderInfo is null ? null : service.Translate<NhClassifcationDataHeaderInfo>(value.HeaderInfo)
                       };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ClassificationDataDetailsXmlType)}", ex);
            }
        }
    }
}
