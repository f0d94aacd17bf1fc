/*
 * Converts trend data header info between NhTrendDataHeaderInfo, which holds its three identifiers
 * as Guid, and TrendDataHeaderInfoType, which holds them as strings. Counts, sizes, the header
 * version and the unit text are copied unchanged. Compression goes through the translator service
 * to and from Basics.Enumerations.Compression.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Trend;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825 {
   public class NhTrendDataHeaderInfoTranslator : EntityMapperTranslator<NhTrendDataHeaderInfo, TrendDataHeaderInfoType> {

      protected override TrendDataHeaderInfoType BusinessToService(IEntityTranslatorService service, NhTrendDataHeaderInfo value) {
         try {
            // Guid.ToString() gives the default hyphenated form, 32 hex digits grouped 8-4-4-4-12,
            // which new Guid(string) accepts on the way back.
            return new TrendDataHeaderInfoType {
               BinaryHeaderVersion = value.BinaryHeaderVersion,
               CharacteristicValueConfigUuid = value.CharacteristicValueConfigUuid.ToString(),
               Compression = service.Translate<CompressionType>(value.Compression),
               DataArrayByteCount = value.DataArrayByteCount,
               HeaderSize = value.HeaderSize,
               SampleCount = value.SampleCount,
               TrendUuid = value.TrendUuid.ToString(),
               UnitString = value.UnitString,
               UnitUuid = value.UnitUuid.ToString()
            };
         } catch (Exception e) {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendDataHeaderInfoType)}", e);
         }
      }

      protected override NhTrendDataHeaderInfo ServiceToBusiness(IEntityTranslatorService service, TrendDataHeaderInfoType value) {
         try {
            // new Guid throws ArgumentNullException for a null string and FormatException for text
            // such as "abc". The catch wraps either one, so a single bad identifier fails the
            // whole header.
            return new NhTrendDataHeaderInfo {
               BinaryHeaderVersion = value.BinaryHeaderVersion,
               CharacteristicValueConfigUuid = new Guid(value.CharacteristicValueConfigUuid),
               Compression = service.Translate<Basics.Enumerations.Compression>(value.Compression),
               DataArrayByteCount = value.DataArrayByteCount,
               HeaderSize = value.HeaderSize,
               SampleCount = value.SampleCount,
               TrendUuid = new Guid(value.TrendUuid),
               UnitString = value.UnitString,
               UnitUuid = new Guid(value.UnitUuid)
            };
         } catch (Exception e) {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendDataHeaderInfo)}", e);
         }
      }
   }
}
