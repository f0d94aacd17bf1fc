/*
 * Converts trend data header info between the business entity and the V160 service type in both
 * directions. Numeric fields and the unit text are copied unchanged. Guid identifiers become
 * strings on the way out and are parsed back with new Guid on the way in. The compression value is
 * handed to the translator service with the wanted enumeration type as target. In each direction,
 * any failure inside the try is rethrown as a CommunicationTranslatorException that keeps the
 * original as its inner exception. This includes a malformed Guid string and an error from the
 * nested compression translation.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Trend;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    public class NhTrendDataHeaderInfoTranslator : EntityMapperTranslator<NhTrendDataHeaderInfo, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TrendDataHeaderInfoType>
    {
        protected override SmartCheckStub.SmartCheckV160.TrendDataHeaderInfoType BusinessToService(IEntityTranslatorService service, NhTrendDataHeaderInfo value)
        {
            try
            {
                // Guid.ToString() writes the standard hyphenated form, which is the format new
                // Guid accepts back in ServiceToBusiness, so the three identifiers round-trip.
                return new SmartCheckV160.TrendDataHeaderInfoType()
                {
                    BinaryHeaderVersion = value.BinaryHeaderVersion,
                    CharacteristicValueConfigUuid = value.CharacteristicValueConfigUuid.ToString(),
                    Compression = service.Translate<SmartCheckV160.CompressionType>(value.Compression),
                    DataArrayByteCount = value.DataArrayByteCount,
                    HeaderSize = value.HeaderSize,
                    SampleCount = value.SampleCount,
                    TrendUuid = value.TrendUuid.ToString(),
                    UnitString = value.UnitString,
                    UnitUuid = value.UnitUuid.ToString(),
                };
            }
            catch (Exception e)
            {
                // The message names the service type that could not be built, while the cause
                // stays available as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckV160.TrendDataHeaderInfoType)), e);
            }
        }

        protected override NhTrendDataHeaderInfo ServiceToBusiness(IEntityTranslatorService service, SmartCheckV160.TrendDataHeaderInfoType value)
        {
            try
            {
                // All three Guid strings must parse. A null or badly formatted identifier throws
                // inside the try, so one bad value fails the whole header instead of leaving an
                // empty Guid behind.
                return new NhTrendDataHeaderInfo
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
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTrendDataHeaderInfo)), e);
            }
        }
    }
}
