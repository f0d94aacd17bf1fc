/*
 * Maps the link between a characteristic value data record and a measurement data record. The
 * business entity holds the two ids as Guids and the service type holds them as strings. Going
 * out, each Guid is written with ToString. Coming in, each string is parsed back with the Guid
 * constructor.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhCharacteristicValueDataMeasurementDataMapTranslator : EntityMapperTranslator<NhCharacteristicValueDataMeasurementDataMap, CharacteristicValueDataMeasurementDataMapType>
    {
        protected override CharacteristicValueDataMeasurementDataMapType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueDataMeasurementDataMap value)
        {
            try
            {
                // Guid.ToString() with no argument gives 32 hex digits in hyphenated groups of
                // 8-4-4-4-12, a format the Guid(string) constructor parses back.
                return new CharacteristicValueDataMeasurementDataMapType { CharacteristicValueData = value.CharacteristicValueDataGuid.ToString(), MeasurementData = value.MeasurementDataGuid.ToString() };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhCharacteristicValueDataMeasurementDataMap)), ex);
            }
        }

        protected override NhCharacteristicValueDataMeasurementDataMap ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueDataMeasurementDataMapType value)
        {
            try
            {
                // A null string makes the Guid constructor throw ArgumentNullException, and a
                // malformed one throws FormatException. Both are caught and wrapped, so a link
                // with either id missing or unreadable fails to translate.
                return new NhCharacteristicValueDataMeasurementDataMap { CharacteristicValueDataGuid = new Guid(value.CharacteristicValueData), MeasurementDataGuid = new Guid(value.MeasurementData) };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(CharacteristicValueDataMeasurementDataMapType)), ex);
            }
        }
    }
}
