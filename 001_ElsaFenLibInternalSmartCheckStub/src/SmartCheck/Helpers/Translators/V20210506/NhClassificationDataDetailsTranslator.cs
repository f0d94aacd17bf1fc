/*
 * Translates classification data details between business and service form; HeaderInfo is the only
 * member mapped. A null HeaderInfo stays null. Otherwise it goes through service.Translate to the
 * header-info type, the same pair that NhClassifcationDataHeaderInfoTranslator handles.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506;

/// <summary>
/// Translator for <see cref="NhClassificationDataDetails"/> to/from <see cref="ClassificationDataDetailsXmlType"/>
/// </summary>
public class NhClassificationDataDetailsTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhClassificationDataDetails, ClassificationDataDetailsXmlType>
{
    /// <inheritdoc />
    protected override ClassificationDataDetailsXmlType BusinessToService(IEntityTranslatorService service, NhClassificationDataDetails value)
    {
        try
        {
            // Only HeaderInfo is assigned, so anything else on the new object keeps its default.
            return new ClassificationDataDetailsXmlType
            {
                HeaderInfo = value.HeaderInfo == null ? null : service.Translate<ClassifcationDataHeaderInfoType>(value.HeaderInfo),
            };
        }
        catch (Exception exception)
        {
            // Any exception from the nested header translation is also caught here and wrapped
            // again under this type's name.
            var message = $"Cannot translate {typeof(NhClassificationDataDetails)}";
            throw new CommunicationTranslatorException(message, exception);
        }
    }

    /// <inheritdoc />
    protected override NhClassificationDataDetails ServiceToBusiness(IEntityTranslatorService service, ClassificationDataDetailsXmlType value)
    {
        try
        {
            // The reverse direction applies the same null rule to HeaderInfo.
            return new NhClassificationDataDetails
            {
                HeaderInfo = value.HeaderInfo == null ? null : service.Translate<NhClassifcationDataHeaderInfo>(value.HeaderInfo),
            };
        }
        catch (Exception exception)
        {
            var message = $"Cannot translate {typeof(ClassificationDataDetailsXmlType)}";
            throw new CommunicationTranslatorException(message, exception);
        }
    }
}
