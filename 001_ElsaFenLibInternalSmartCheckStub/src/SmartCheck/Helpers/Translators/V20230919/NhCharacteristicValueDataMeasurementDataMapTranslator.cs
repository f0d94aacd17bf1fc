/*
 * Translates a link record between a characteristic value data entry and a measurement data entry.
 * The business side holds both references as Guid values and the service side holds them as
 * strings. Each direction converts the two identifiers and wraps any conversion failure in a
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhCharacteristicValueDataMeasurementDataMapTranslator : EntityMapperTranslator<NhCharacteristicValueDataMeasurementDataMap, CharacteristicValueDataMeasurementDataMapType>
    {
        protected override CharacteristicValueDataMeasurementDataMapType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueDataMeasurementDataMap value)
        {
            try
            {
                // Guid.ToString() without a format argument produces the hyphenated "D" form: 36
                // characters of lowercase hex digits and hyphens.
                return new CharacteristicValueDataMeasurementDataMapType()
                {
                    CharacteristicValueData = value.CharacteristicValueDataGuid.ToString(),
                    MeasurementData = value.MeasurementDataGuid.ToString()
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacteristicValueDataMeasurementDataMap)}", ex);
            }
        }

        protected override NhCharacteristicValueDataMeasurementDataMap ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueDataMeasurementDataMapType value)
        {
            try
            {
                // The Guid string constructor throws on a null string or a badly formatted one,
                // such as a string missing a hex digit. The catch turns either case into a
                // translator exception that names the service type.
                return new NhCharacteristicValueDataMeasurementDataMap()
                {
                    CharacteristicValueDataGuid = new Guid(value.CharacteristicValueData),
                    MeasurementDataGuid = new Guid(value.MeasurementData)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CharacteristicValueDataMeasurementDataMapType)}", ex);
            }
        }
    }
}
