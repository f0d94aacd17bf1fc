/*
 * Converts a classification-data record between NhClassificationData and ClassificationDataType.
 * Ids change from Guid to string and back, data and period types from enum to uint and back, and
 * time stamps are copied as they are. The details object is delegated to the service, as the pair
 * NhClassificationDataDetailsTranslator maps. The raw bytes move between the NhBinaryData wrapper
 * and the flat Data field. The reverse direction fills the entity one assignment at a time, and no
 * step depends on an earlier one.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919;

public class NhClassificationDataTranslator : EntityMapperTranslator<NhClassificationData, ClassificationDataType>
{
    protected override ClassificationDataType BusinessToService(IEntityTranslatorService service,
        NhClassificationData value)
    {
        try
        {
            // Ids use the default lower-case Guid text here, unlike the upper-cased unit id in the
            // dimension translator. A null CharacteristicValueConfigGuid becomes null through ?.
            // and the enum casts keep the numeric value. value.BinaryData must be set, because its
            // BinaryData member is read without a check and a null wrapper throws into the catch.
            return new ClassificationDataType()
            {
                CurrentUuid = ((NhCurrentUuidEntity)value).CurrentUuid.ToString(),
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
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhClassificationData)}", ex);
        }
    }

    protected override NhClassificationData ServiceToBusiness(IEntityTranslatorService service,
        ClassificationDataType value)
    {
        try
        {
            // CurrentUuid is set through the NhCurrentUuidEntity type, matching the read in
            // BusinessToService. A null or malformed id here or on the next line makes new Guid
            // throw before later fields run, and the partly filled entity is discarded.
            var classificationData = new NhClassificationData();
            ((NhCurrentUuidEntity)classificationData).CurrentUuid = new Guid(value.CurrentUuid);
            classificationData.CharacteristicValueConfigBaseUuid = new Guid(value.CharacteristicValueConfigBaseUuid);
            // CharacteristicValueConfig is the only id that may be null; it maps back to a null
            // Guid.
            classificationData.CharacteristicValueConfigGuid = value.CharacteristicValueConfig != null
                ? new Guid(value.CharacteristicValueConfig)
                : null;
            classificationData.EndTimeStamp = value.EndTimeStamp;
            // Casting the uint back to the enum does not check for a defined member, so an unknown
            // code passes through as an unnamed enum value instead of failing.
            classificationData.DataType = (Basics.Enumerations.ClassificationType)value.DataType;
            classificationData.ModifiedTimeStamp = value.ModifiedTimeStamp;
            classificationData.PeriodType = (Basics.Enumerations.ClassificationPeriod)value.PeriodType;
            classificationData.StartTimeStamp = value.StartTimeStamp;
            classificationData.ClassificationDataDetailsObject = value.ClassificationDataDetails == null
                ? null
                : service.Translate<NhClassificationDataDetails>(value.ClassificationDataDetails);
            // A new NhBinaryData is always created, so the entity's wrapper is never null even
            // when Data is null, and BusinessToService can read it back.
            classificationData.BinaryData = new NhBinaryData()
            {
                BinaryData = value.Data,
            };
            return classificationData;
        }
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(ClassificationDataType)}", ex);
        }
    }
}
