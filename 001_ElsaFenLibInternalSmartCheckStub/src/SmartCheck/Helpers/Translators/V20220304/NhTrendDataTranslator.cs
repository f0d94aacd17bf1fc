/*
 * Translates a trend-data record between the business entity and the V20220304 TrendDataType. It
 * carries the identifiers, the closed flag, the timestamps, the raw byte payload and the nested
 * details. Guids are written as strings and parsed back. The payload is unwrapped from, or wrapped
 * into, an NhBinaryData holder. The details go through service.Translate, which leads on to the
 * details, signal and header-info translators, and any failure along that chain surfaces as
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Trend;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhTrendDataTranslator : EntityMapperTranslator<NhTrendData, TrendDataType>
    {
        protected override TrendDataType BusinessToService(IEntityTranslatorService service, NhTrendData value)
        {
            try
            {
                // value.BinaryData is dereferenced without a check, so a business record with no
                // NhBinaryData holder raises NullReferenceException, which the catch wraps.
                return new TrendDataType
                {
                    CharacteristicValueConfig = value.CharacteristicValueConfigGuid.ToString(),
                    CharacteristicValueConfigBaseUuid = value.CharacteristicValueConfigBaseUuid.ToString(),
                    Closed = value.Closed,
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Data = value.BinaryData.BinaryData,
                    FirstTimeStamp = value.FirstTimeStamp,
                    LastTimeStamp = value.LastTimeStamp,
                    TrendDataDetails = service.Translate<TrendDataDetailsXmlType>(value.TrendDataDetailsObject)
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendDataType)}",
                    exception);
            }
        }

        /// <summary>
        /// All three identifiers are parsed with new Guid, so a missing or malformed identifier on
        /// the service side fails the whole translation.
        /// </summary>
        protected override NhTrendData ServiceToBusiness(IEntityTranslatorService service, TrendDataType value)
        {
            try
            {
                return new NhTrendData
                {
                    CharacteristicValueConfigGuid = new Guid(value.CharacteristicValueConfig),
                    CharacteristicValueConfigBaseUuid = new Guid(value.CharacteristicValueConfigBaseUuid),
                    Closed = value.Closed,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    BinaryData = new NhBinaryData
                    {
                        BinaryData = value.Data
                    },
                    FirstTimeStamp = value.FirstTimeStamp,
                    LastTimeStamp = value.LastTimeStamp,
                    TrendDataDetailsObject = service.Translate<NhTrendDataDetails>(value.TrendDataDetails)
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendData)}",
                    exception);
            }
        }
    }
}
