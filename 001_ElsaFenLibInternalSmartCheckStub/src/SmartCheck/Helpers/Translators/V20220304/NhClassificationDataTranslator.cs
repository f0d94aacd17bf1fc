/*
 * Converts a classification data record between the business entity and the V20220304 service
 * type. A record holds identifiers, time stamps, a data type and period type, optional details and
 * a raw binary payload. Identifiers are Guids on the business side and strings on the service
 * side. The two enums travel as uint codes, and the details object is handed to the translator
 * service. The payload byte array moves between a nested NhBinaryData holder and the flat Data
 * field. Any failure, including a nested one, is wrapped in a CommunicationTranslatorException
 * naming the source type.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    /// <summary>
    /// Translates between <see cref="NhClassificationData"/> 
    /// and <see cref="ClassificationDataType"/>.
    /// </summary>
    public class NhClassificationDataTranslator : EntityMapperTranslator<NhClassificationData,
        ClassificationDataType>
    {
        #region Protected Overrides
        /// <summary>
        /// Translates from <see cref="NhClassificationData"/>
        /// to <see cref="ClassificationDataType"/>.
        /// </summary>
        protected override ClassificationDataType BusinessToService(IEntityTranslatorService service, NhClassificationData value)
        {
            try
            {
                // Identifiers are written with ToString(), giving the lowercase hyphenated form,
                // and the optional config identifier becomes null when absent. DataType and
                // PeriodType are sent as their numeric values, so an enum member with value 2 is
                // sent as 2u. The payload is read through value.BinaryData, so a missing holder
                // throws here and is reported as a translation failure.
                return new ClassificationDataType
                {
                    CurrentUuid = value.CurrentUuid.ToString(),
                    CharacteristicValueConfigBaseUuid = value.CharacteristicValueConfigBaseUuid.ToString(),
                    CharacteristicValueConfig = value.CharacteristicValueConfigGuid == null ? null : value.CharacteristicValueConfigGuid.ToString(),
                    EndTimeStamp = value.EndTimeStamp,
                    DataType = (uint)value.DataType,
                    ModifiedTimeStamp = value.ModifiedTimeStamp,
                    PeriodType = (uint)value.PeriodType,
                    StartTimeStamp = value.StartTimeStamp,
                    ClassificationDataDetails = value.ClassificationDataDetailsObject == null ? null : service.Translate<ClassificationDataDetailsXmlType>(value.ClassificationDataDetailsObject),
                    Data = value.BinaryData.BinaryData
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(NhClassificationData)), e);
            }
        }

        /// <summary>
        /// Translates from <see cref="ClassificationDataType"/>
        /// to <see cref="NhClassificationData"/>.
        /// </summary>
        protected override NhClassificationData ServiceToBusiness(IEntityTranslatorService service, ClassificationDataType value)
        {
            try
            {
                // CurrentUuid and CharacteristicValueConfigBaseUuid must be present and parseable,
                // or new Guid throws. A null CharacteristicValueConfig maps back to a null Guid?.
                // Casting a uint to an enum does not check the range, so an unknown code becomes
                // an undefined enum value instead of an error. A new NhBinaryData holder is always
                // created, even when Data is null.
                return new NhClassificationData
                {
                    CurrentUuid = new Guid(value.CurrentUuid),
                    CharacteristicValueConfigBaseUuid = new Guid(value.CharacteristicValueConfigBaseUuid),
                    CharacteristicValueConfigGuid = value.CharacteristicValueConfig != null ? new Guid(value.CharacteristicValueConfig) as Guid? : (Guid?)null,
                    EndTimeStamp = value.EndTimeStamp,
                    DataType = (Basics.Enumerations.ClassificationType)value.DataType,
                    ModifiedTimeStamp = value.ModifiedTimeStamp,
                    PeriodType = (Basics.Enumerations.ClassificationPeriod)value.PeriodType,
                    StartTimeStamp = value.StartTimeStamp,
                    ClassificationDataDetailsObject = value.ClassificationDataDetails == null ? null : service.Translate<NhClassificationDataDetails>(value.ClassificationDataDetails),
                    BinaryData = new NhBinaryData()
                    {
                        BinaryData = value.Data
                    }
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(ClassificationDataType)), e);
            }
        }
        #endregion Protected Overrides
    }
}
