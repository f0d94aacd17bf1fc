/*
 * Wraps the optional header information of classification data in a details object, for both the
 * business and the service representation. The only work is delegating HeaderInfo to the
 * translator service, whose type pair matches NhClassifcationDataHeaderInfoTranslator.
 * NhClassificationDataTranslator reaches this class through its ClassificationDataDetails
 * property.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    /// <summary>
    /// A translator implementation for translating between <see cref="NhClassificationDataDetails"/> and <see cref="ClassificationDataDetailsXmlType"/>
    /// </summary>
    public class NhClassificationDataDetailsTranslator : EntityMapperTranslator<NhClassificationDataDetails, ClassificationDataDetailsXmlType>
    {
        /// <inheritdoc/>
        protected override ClassificationDataDetailsXmlType BusinessToService(IEntityTranslatorService service, NhClassificationDataDetails value)
        {
            try
            {
                // A null HeaderInfo is not passed to the service. The result is a details object
                // whose HeaderInfo is null, not a missing details object.
                return new ClassificationDataDetailsXmlType()
                {
                    HeaderInfo = value.HeaderInfo != null ? service.Translate<ClassifcationDataHeaderInfoType>(value.HeaderInfo) : null
                };
            }
            catch (Exception exception)
            {
                // This also wraps any exception from the nested header translation, so the
                // outermost message names the details type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhClassificationDataDetails)}", exception);
            }
        }

        /// <inheritdoc/>
        protected override NhClassificationDataDetails ServiceToBusiness(IEntityTranslatorService service, ClassificationDataDetailsXmlType value)
        {
            try
            {
                // Same optional rule in reverse: a service object without header information gives
                // a business object with HeaderInfo null.
                return new NhClassificationDataDetails()
                {
                    HeaderInfo = value.HeaderInfo != null ? service.Translate<NhClassifcationDataHeaderInfo>(value.HeaderInfo) : null
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ClassificationDataDetailsXmlType)}", exception);
            }
        }
    }
}
