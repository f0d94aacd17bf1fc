/*
 * Translates the binary header description of a trend between its business and service forms.
 * Version, header size, byte count, sample count and unit text are copied unchanged. The three
 * identifiers are a Guid on the business side and a string on the service side. The compression
 * setting is an enumeration on both sides and is mapped by the translator service. Any parse or
 * translation failure is wrapped in a CommunicationTranslatorException that names the target type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Trend;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhTrendDataHeaderInfoTranslator : EntityMapperTranslator<NhTrendDataHeaderInfo, TrendDataHeaderInfoType>
    {
        protected override TrendDataHeaderInfoType BusinessToService(IEntityTranslatorService service, NhTrendDataHeaderInfo value)
        {
            try
            {
                // Guid.ToString() with no format gives 32 hex digits in five hyphen-separated
                // groups, and new Guid in ServiceToBusiness reads that form back. Compression goes
                // from the business Compression enumeration to CompressionType through the
                // service.
                return new TrendDataHeaderInfoType()
                {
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
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendDataHeaderInfoType)}", e);
            }
        }

        protected override NhTrendDataHeaderInfo ServiceToBusiness(IEntityTranslatorService service, TrendDataHeaderInfoType value)
        {
            try
            {
                // new Guid(string) throws ArgumentNullException for null and FormatException for
                // text that is not a Guid. A service header missing any of the three UUIDs
                // therefore fails the whole translation through the catch below and does not
                // produce an empty Guid.
                return new NhTrendDataHeaderInfo()
                {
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
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendDataHeaderInfo)}", e);
            }
        }
    }
}
