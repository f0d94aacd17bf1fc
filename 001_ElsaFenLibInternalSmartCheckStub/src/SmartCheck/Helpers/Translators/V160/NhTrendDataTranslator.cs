/*
 * Maps a trend data record between the business entity and the V160 service type. Identifiers
 * travel as Guid strings and are parsed back. The payload bytes move between the business
 * wrapper's BinaryData property and the flat Data field. The details object is passed to the
 * translator service by target type. Timestamps and the Closed flag are copied as they are. Errors
 * in either direction are wrapped in a CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    public class NhTrendDataTranslator : EntityMapperTranslator<NhTrendData, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TrendDataType>
    {
        protected override SmartCheckStub.SmartCheckV160.TrendDataType BusinessToService(IEntityTranslatorService service, NhTrendData value)
        {
            try
            {
                // CharacteristicValueConfigGuid on the business side pairs with
                // CharacteristicValueConfig, without a suffix, on the service side.
                // ServiceToBusiness reads the same pair back, so both renamings must change
                // together.
                return new SmartCheckV160.TrendDataType
                {
                    CharacteristicValueConfig = value.CharacteristicValueConfigGuid.ToString(),
                    CharacteristicValueConfigBaseUuid = value.CharacteristicValueConfigBaseUuid.ToString(),
                    Closed = value.Closed,
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Data = value.BinaryData.BinaryData,
                    FirstTimeStamp = value.FirstTimeStamp,
                    LastTimeStamp = value.LastTimeStamp,
                    TrendDataDetails = service.Translate<SmartCheckV160.TrendDataDetailsXmlType>(value.TrendDataDetailsObject)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckV160.TrendDataType)), e);
            }
        }

        protected override NhTrendData ServiceToBusiness(IEntityTranslatorService service, SmartCheckV160.TrendDataType value)
        {
            try
            {
                return new NhTrendData
                {
                    CharacteristicValueConfigGuid = new Guid(value.CharacteristicValueConfig),
                    CharacteristicValueConfigBaseUuid = new Guid(value.CharacteristicValueConfigBaseUuid),
                    Closed = value.Closed,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    BinaryData = new NhBinaryData() { BinaryData = value.Data },
                    FirstTimeStamp = value.FirstTimeStamp,
                    LastTimeStamp = value.LastTimeStamp,
                    TrendDataDetailsObject = service.Translate<NhBusinessEntities.BusinessEntities.Details.Trend.NhTrendDataDetails>(value.TrendDataDetails)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTrendData)), e);
            }
        }
    }
}
