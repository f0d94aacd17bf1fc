/*
 * Translates the classification data details between the business entity and the XML service type.
 * Here the details hold only the header info. The header itself is translated by the translator
 * service, so this class only handles the null case and the wrapping of errors into a
 * CommunicationTranslatorException naming the source type.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    /// <summary>
    /// Translates between <see cref="NhClassificationDataDetails"/> 
    /// and <see cref="ClassificationDataDetailsXmlType"/>.
    /// </summary>
    public class NhClassificationDataDetailsTranslator : EntityMapperTranslator<NhClassificationDataDetails,
        ClassificationDataDetailsXmlType>
    {
        #region Protected Overrides
        /// <summary>
        /// Translates from <see cref="NhClassificationDataDetails"/>
        /// to <see cref="ClassificationDataDetailsXmlType"/>.
        /// </summary>
        protected override ClassificationDataDetailsXmlType BusinessToService(IEntityTranslatorService service, NhClassificationDataDetails value)
        {
            try
            {
                // A missing header stays null rather than being passed to the service. Otherwise
                // the service is asked for a ClassifcationDataHeaderInfoType, which carries its
                // own nested fields such as compression and dimensions.
                return new ClassificationDataDetailsXmlType
                {
                    HeaderInfo = value.HeaderInfo == null ? null : service.Translate<ClassifcationDataHeaderInfoType>(value.HeaderInfo)
                };
            }

            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(NhClassificationDataDetails)), e);
            }
        }

        /// <summary>
        /// Translates from <see cref="ClassificationDataDetailsXmlType"/>
        /// to <see cref="NhClassificationDataDetails"/>.
        /// </summary>
        protected override NhClassificationDataDetails ServiceToBusiness(IEntityTranslatorService service, ClassificationDataDetailsXmlType value)
        {
            try
            {
                // This is the reverse of BusinessToService, with the same null guard on
                // HeaderInfo. An exception from the nested header translation is caught here and
                // wrapped a second time under this type's name.
                return new NhClassificationDataDetails
                {
                    HeaderInfo = value.HeaderInfo == null ? null : service.Translate<NhClassifcationDataHeaderInfo>(value.HeaderInfo)
                };
            }

            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(ClassificationDataDetailsXmlType)), e);
            }
        }
        #endregion Protected Overrides
    }
}
