/*
 * Converts a classification data record between business and service form, covering its
 * identifiers, timestamps, type codes, details and raw binary payload. GUIDs travel as strings,
 * and the two enums travel as uint codes. The details object is delegated to service.Translate,
 * which links this translator to the details, header-info and dimension pairs handled alongside
 * it. On the business side the payload sits in an NhBinaryData wrapper; on the service side it is
 * the bare Data member.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506;

public class NhClassificationDataTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhClassificationData, ClassificationDataType>
{
    /// <inheritdoc />
    protected override ClassificationDataType BusinessToService(IEntityTranslatorService service, NhClassificationData value)
    {
        try
        {
            // Unlike UnitUuid in the dimension translator, these GUIDs are not upper-cased, so
            // they go out in lower-case hyphenated form. An unset CharacteristicValueConfigGuid
            // becomes null rather than a string. value.BinaryData must be set, because its inner
            // BinaryData is read without a null check; otherwise the resulting exception is
            // wrapped below.
            return new ClassificationDataType
            {
                CurrentUuid = value.CurrentUuid.ToString(),
                CharacteristicValueConfigBaseUuid = value.CharacteristicValueConfigBaseUuid.ToString(),
                CharacteristicValueConfig = value.CharacteristicValueConfigGuid?.ToString(),
                EndTimeStamp = value.EndTimeStamp,
                DataType = (uint)value.DataType,
                ModifiedTimeStamp = value.ModifiedTimeStamp,
                PeriodType = (uint)value.PeriodType,
                StartTimeStamp = value.StartTimeStamp,
                ClassificationDataDetails = value.ClassificationDataDetailsObject == null
                    ? null
                    : service.Translate<ClassificationDataDetailsXmlType>(value.ClassificationDataDetailsObject),
                Data = value.BinaryData.BinaryData,
            };
        }
        catch (Exception exception)
        {
            var message = $"Cannot translate {typeof(NhClassificationData)}";
            throw new CommunicationTranslatorException(message, exception);
        }
    }

    /// <inheritdoc />
    protected override NhClassificationData ServiceToBusiness(IEntityTranslatorService service, ClassificationDataType value)
    {
        try
        {
            // The service bytes are placed in a new NhBinaryData, so the business entity receives
            // them in its own wrapper shape.
            var binaryData = new NhBinaryData
            {
                BinaryData = value.Data,
            };

            // The enum casts do no range check, so a DataType or PeriodType number with no named
            // member still becomes an enum value instead of failing. CharacteristicValueConfig is
            // parsed only when present, while the two required UUID strings must parse.
            return new NhClassificationData
            {
                CurrentUuid = new Guid(value.CurrentUuid),
                CharacteristicValueConfigBaseUuid = new Guid(value.CharacteristicValueConfigBaseUuid),
                CharacteristicValueConfigGuid = value.CharacteristicValueConfig == null ? null : new Guid(value.CharacteristicValueConfig),
                EndTimeStamp = value.EndTimeStamp,
                DataType = (Basics.Enumerations.ClassificationType)value.DataType,
                ModifiedTimeStamp = value.ModifiedTimeStamp,
                PeriodType = (Basics.Enumerations.ClassificationPeriod)value.PeriodType,
                StartTimeStamp = value.StartTimeStamp,
                ClassificationDataDetailsObject = value.ClassificationDataDetails == null ? null : service.Translate<NhClassificationDataDetails>(value.ClassificationDataDetails),
                BinaryData = binaryData,
            };
        }
        catch (Exception exception)
        {
            var message = $"Cannot translate {typeof(ClassificationDataType)}";
            throw new CommunicationTranslatorException(message, exception);
        }
    }
}
