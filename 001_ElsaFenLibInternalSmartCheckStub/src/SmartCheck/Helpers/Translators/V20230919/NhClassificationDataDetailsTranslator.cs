/*
 * Converts the classification-data details wrapper, whose only member is HeaderInfo, between
 * NhClassificationDataDetails and ClassificationDataDetailsXmlType. The header itself is delegated
 * to the service as the pair that NhClassifcationDataHeaderInfoTranslator maps.
 * NhClassificationDataTranslator uses this class through the service for its details object.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919;

public class NhClassificationDataDetailsTranslator : EntityMapperTranslator<NhClassificationDataDetails,
    ClassificationDataDetailsXmlType>
{
    /// <summary>
    /// A null HeaderInfo is kept null rather than sent to the service, so a details object with no
    /// header translates to one with no header.
    /// </summary>
    protected override ClassificationDataDetailsXmlType BusinessToService(IEntityTranslatorService service,
        NhClassificationDataDetails value)
    {
        try
        {
            return new ClassificationDataDetailsXmlType()
            {
                HeaderInfo = value.HeaderInfo == null
                    ? null
                    : service.Translate<ClassifcationDataHeaderInfoType>(value.HeaderInfo),
            };
        }
        catch (Exception ex)
        {
            // The catch also takes exceptions from the nested header translation, so errors arrive
            // wrapped once per level with this type named at the outer level.
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhClassificationDataDetails)}", ex);
        }
    }

    protected override NhClassificationDataDetails ServiceToBusiness(IEntityTranslatorService service,
        ClassificationDataDetailsXmlType value)
    {
        try
        {
            return new NhClassificationDataDetails
            {
                HeaderInfo = value.HeaderInfo == null
                    ? null
                    : service.Translate<NhClassifcationDataHeaderInfo>(value.HeaderInfo),
            };
        }
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(ClassificationDataDetailsXmlType)}", ex);
        }
    }
}
