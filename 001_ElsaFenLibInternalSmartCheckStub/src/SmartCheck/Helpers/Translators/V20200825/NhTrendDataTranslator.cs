/*
 * Converts a trend data record between NhTrendData and TrendDataType. Three identifiers travel as
 * Guid on the business side and as strings on the service side. The raw bytes move between the
 * NhBinaryData holder on the entity and the flat Data member. The details object goes to the
 * translator service as the NhTrendDataDetails/TrendDataDetailsXmlType pair, whose translator in
 * turn requests the signal pair.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825 {
   public class NhTrendDataTranslator : EntityMapperTranslator<NhTrendData, TrendDataType> {

      protected override TrendDataType BusinessToService(IEntityTranslatorService service, NhTrendData value) {
         try {
            // value.BinaryData.BinaryData is read here, so a record without a BinaryData holder
            // throws NullReferenceException, which the catch rethrows wrapped.
            return new TrendDataType {
               CharacteristicValueConfig = value.CharacteristicValueConfigGuid.ToString(),
               CharacteristicValueConfigBaseUuid = value.CharacteristicValueConfigBaseUuid.ToString(),
               Closed = value.Closed,
               CurrentUuid = value.CurrentUuid.ToString(),
               Data = value.BinaryData.BinaryData,
               FirstTimeStamp = value.FirstTimeStamp,
               LastTimeStamp = value.LastTimeStamp,
               TrendDataDetails = service.Translate<TrendDataDetailsXmlType>(value.TrendDataDetailsObject)
            };
         } catch (Exception e) {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendDataType)}", e);
         }
      }

      protected override NhTrendData ServiceToBusiness(IEntityTranslatorService service, TrendDataType value) {
         try {
            // Data is wrapped in a fresh NhBinaryData, so the entity has a holder after the round
            // trip even when Data is null. Malformed identifier strings make new Guid throw and
            // abort the whole record.
            return new NhTrendData {
               CharacteristicValueConfigGuid = new Guid(value.CharacteristicValueConfig),
               CharacteristicValueConfigBaseUuid = new Guid(value.CharacteristicValueConfigBaseUuid),
               Closed = value.Closed,
               CurrentUuid = new Guid(value.CurrentUuid),
               BinaryData = new NhBinaryData {
                  BinaryData = value.Data
               },
               FirstTimeStamp = value.FirstTimeStamp,
               LastTimeStamp = value.LastTimeStamp,
               TrendDataDetailsObject = service.Translate<NhBusinessEntities.BusinessEntities.Details.Trend.NhTrendDataDetails>(value.TrendDataDetails),
            };
         } catch (Exception e) {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendData)}", e);
         }
      }
   }
}
