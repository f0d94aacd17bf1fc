/*
 * Converts the classification data details wrapper between NhClassificationDataDetails and
 * ClassificationDataDetailsXmlType. The wrapper sets only a header, so each direction builds a new
 * object whose HeaderInfo is null when the input's header is null. Otherwise the header is
 * produced by the translation service, using the type pair that
 * NhClassifcationDataHeaderInfoTranslator handles.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhClassificationDataDetailsTranslator : ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData.NhClassificationDataDetails, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128.ClassificationDataDetailsXmlType>
    {
        protected override ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128.ClassificationDataDetailsXmlType BusinessToService(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData.NhClassificationDataDetails value)
        {
            try
            {
                // The service is asked to translate the header only when one exists, so a details
                // object without a header translates to one without a header instead of failing.
                return new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128.ClassificationDataDetailsXmlType
                {
                    HeaderInfo = value.HeaderInfo == null ? null : service.Translate<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128.ClassifcationDataHeaderInfoType>(value.HeaderInfo)
                };
            }
            catch (System.Exception ex)
            {
                // The inner exception keeps the original failure, which usually comes from the
                // nested header or dimension translation. The message names
                // NhClassificationDataDetails as the input that could not be converted.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData.NhClassificationDataDetails)), ex);
            }
        }

        protected override ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData.NhClassificationDataDetails ServiceToBusiness(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128.ClassificationDataDetailsXmlType value)
        {
            try
            {
                return new ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData.NhClassificationDataDetails
                {
                    HeaderInfo = value.HeaderInfo == null ? null : service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData.NhClassifcationDataHeaderInfo>(value.HeaderInfo)
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128.ClassificationDataDetailsXmlType)), ex);
            }
        }
    }
}
