/*
 * Translates a complete classification data record between the business entity and the service
 * type. Identifiers become strings, and two enumerations travel as unsigned integers. The raw data
 * bytes move between the service Data property and the business NhBinaryData wrapper. Nested
 * details go through the translator service, which leads to the details translator and from there
 * to the header and dimension translators. Exceptions from any of those levels surface wrapped by
 * this class's catch blocks.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    /// <summary>
    /// A translator implementation for translating between <see cref="NhClassificationData"/> and <see cref="ClassificationDataType"/>
    /// </summary>
    public class NhClassificationDataTranslator : EntityMapperTranslator<NhClassificationData, ClassificationDataType>
    {
        /// <inheritdoc/>
        protected override ClassificationDataType BusinessToService(IEntityTranslatorService service, NhClassificationData value)
        {
            try
            {
                // The Guids use the default lower-case hyphenated format, unlike the upper-casing
                // in the dimension translator. The optional config Guid becomes null through the
                // null-conditional operator. The enumerations are cast to uint and keep their
                // numeric values.
                return new ClassificationDataType()
                {
                    CurrentUuid = value.CurrentUuid.ToString(),
                    CharacteristicValueConfigBaseUuid = value.CharacteristicValueConfigBaseUuid.ToString(),
                    CharacteristicValueConfig = value.CharacteristicValueConfigGuid?.ToString(),
                    EndTimeStamp = value.EndTimeStamp,
                    DataType = (uint)value.DataType,
                    ModifiedTimeStamp = value.ModifiedTimeStamp,
                    PeriodType = (uint)value.PeriodType,
                    StartTimeStamp = value.StartTimeStamp,
                    ClassificationDataDetails = value.ClassificationDataDetailsObject != null ? service.Translate<ClassificationDataDetailsXmlType>(value.ClassificationDataDetailsObject) : null,
                    Data = value.BinaryData.BinaryData
                };
            }
            catch (Exception exception)
            {
                // The message names NhClassificationData even when the inner failure came from a
                // nested details translation.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhClassificationData)}", exception);
            }
        }

        /// <inheritdoc/>
        protected override NhClassificationData ServiceToBusiness(IEntityTranslatorService service, ClassificationDataType value)
        {
            try
            {
                // Reverses BusinessToService. The two required identifiers must be parseable Guid
                // strings. A null config string maps back to a null Guid?, so an absent config
                // survives a round trip.
                return new NhClassificationData()
                {
                    CurrentUuid = new Guid(value.CurrentUuid),
                    CharacteristicValueConfigBaseUuid = new Guid(value.CharacteristicValueConfigBaseUuid),
                    CharacteristicValueConfigGuid = value.CharacteristicValueConfig != null ? new Guid(value.CharacteristicValueConfig) : (Guid?)null,
                    EndTimeStamp = value.EndTimeStamp,
                    DataType = (Basics.Enumerations.ClassificationType)value.DataType,
                    ModifiedTimeStamp = value.ModifiedTimeStamp,
                    PeriodType = (Basics.Enumerations.ClassificationPeriod)value.PeriodType,
                    StartTimeStamp = value.StartTimeStamp,
                    ClassificationDataDetailsObject = value.ClassificationDataDetails != null ? service.Translate<NhClassificationDataDetails>(value.ClassificationDataDetails) : null,
                    BinaryData = new NhBinaryData { BinaryData = value.Data }
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ClassificationDataType)}", exception);
            }
        }
    }
}
