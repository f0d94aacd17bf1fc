/*
 * Converts classification data between ClassificationData and NhClassificationData.
 * ClassificationData holds its two identifiers as byte buffers; NhClassificationData holds them as
 * Guid values and wraps the raw bytes in an NhBinaryData. DataContainerHelper does the conversion
 * between buffer and Guid in each direction.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;

namespace ElsaFen.LibInternal.SmcExportDaos.Translators
{
    // ReSharper disable once ArrangeTypeModifiers
    // ReSharper disable once UnusedMember.Global
    public class ClassificationDataNhClassificationDataTranslator: EntityMapperTranslator<ClassificationData, NhClassificationData>
    {
        protected override NhClassificationData BusinessToService(IEntityTranslatorService service, ClassificationData value)
        {
            try
            {
                // Both identifiers are read starting at offset 0 of their buffers. A null value or
                // a failed conversion ends in the ArgumentException below.
                return new NhClassificationData
                {
                    BinaryData = new NhBinaryData
                    {
                        BinaryData = value.BinaryData
                    },
                    CurrentUuid = DataContainerHelper.GetGuidFromBuffer(value.ClassificationDataUuid, 0),
                    CharacteristicValueConfigGuid = DataContainerHelper.GetGuidFromBuffer(value.CharacteristicValueConfigUuid, 0)
                };
            }
            catch (Exception)
            {
                throw new ArgumentException("Cannot translate: ClassificationData");
            }
        }

        protected override ClassificationData ServiceToBusiness(IEntityTranslatorService service, NhClassificationData value)
        {
            try
            {
                // A null BinaryData wrapper throws and is reported as an ArgumentException. A
                // missing CharacteristicValueConfigGuid is converted as Guid.Empty, while
                // CurrentUuid is converted as given.
                return new ClassificationData
                {
                    BinaryData = value.BinaryData.BinaryData,
                    ClassificationDataUuid = DataContainerHelper.SetGuidForBuffer(value.CurrentUuid),
                    CharacteristicValueConfigUuid = DataContainerHelper.SetGuidForBuffer(value.CharacteristicValueConfigGuid ?? Guid.Empty)
                };
            }
            catch (Exception)
            {
                throw new ArgumentException("Cannot translate: NhClassificationData");
            }
        }
    }
}
