/*
 * Converts the classification-data details wrapper, whose only mapped field is HeaderInfo, between
 * its business and service forms. It hands the header itself to the service, asking for the same
 * types that NhClassifcationDataHeaderInfoTranslator maps.
 */
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhClassificationDataDetailsTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.ClassificationData.NhClassificationDataDetails, SmartCheckV20181030.ClassificationDataDetailsXmlType>
    {
        protected override SmartCheckV20181030.ClassificationDataDetailsXmlType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.Details.ClassificationData.NhClassificationDataDetails value)
        {
            try
            {
                // A null HeaderInfo stays null on the other side rather than being passed to
                // service.Translate. A null value itself throws on the property read, and the
                // catch wraps it.
                return new SmartCheckV20181030.ClassificationDataDetailsXmlType { HeaderInfo = value.HeaderInfo == null ? null : service.Translate<SmartCheckV20181030.ClassifcationDataHeaderInfoType>(value.HeaderInfo) };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhBusinessEntities.BusinessEntities.Details.ClassificationData.NhClassificationDataDetails)}", e);
            }
        }

        protected override NhBusinessEntities.BusinessEntities.Details.ClassificationData.NhClassificationDataDetails ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, SmartCheckV20181030.ClassificationDataDetailsXmlType value)
        {
            try
            {
                // Same null guard in reverse, this time requesting the business header type
                // NhClassifcationDataHeaderInfo.
                return new NhBusinessEntities.BusinessEntities.Details.ClassificationData.NhClassificationDataDetails { HeaderInfo = value.HeaderInfo == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.Details.ClassificationData.NhClassifcationDataHeaderInfo>(value.HeaderInfo) };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20181030.ClassificationDataDetailsXmlType)}", e);
            }
        }
    }
}
