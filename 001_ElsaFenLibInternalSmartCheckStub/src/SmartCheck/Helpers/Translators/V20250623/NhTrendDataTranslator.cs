/*
 * Translates a block of trend data between NhTrendData and TrendDataType. Identifier fields become
 * strings on the way out and are rebuilt from strings on the way in. The raw bytes move between
 * the business object's BinaryData holder and the flat Data field, and the trend details are
 * converted through the service.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Trend;
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623;

public partial class NhTrendDataTranslator : EntityMapperTranslator<NhTrendData, TrendDataType>
{
    protected override TrendDataType BusinessToService(IEntityTranslatorService service, NhTrendData value)
    {
        try
        {
            // The business name CharacteristicValueConfigGuid maps to the service name
            // CharacteristicValueConfig. value.BinaryData must be set, because reading
            // BinaryData.BinaryData from a null holder throws and is rewrapped.
            return new()
            {
                CharacteristicValueConfig = value.CharacteristicValueConfigGuid.ToString()!,
                CharacteristicValueConfigBaseUuid = value.CharacteristicValueConfigBaseUuid.ToString(),
                Closed = value.Closed,
                CurrentUuid = value.CurrentUuid.ToString(),
                Data = value.BinaryData.BinaryData!,
                FirstTimeStamp = value.FirstTimeStamp,
                LastTimeStamp = value.LastTimeStamp,
                TrendDataDetails = service.Translate<TrendDataDetailsXmlType>(value.TrendDataDetailsObject),
            };
        }
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendDataType)}", ex);
        }
    }

    protected override NhTrendData ServiceToBusiness(IEntityTranslatorService service, TrendDataType value)
    {
        try
        {
            // A new holder is created around Data on every call, so BinaryData itself is never
            // null after this method. The identifier strings are parsed by the target
            // constructors, which throw on text they reject.
            return new()
            {
                CharacteristicValueConfigGuid = new(value.CharacteristicValueConfig),
                CharacteristicValueConfigBaseUuid = new(value.CharacteristicValueConfigBaseUuid),
                Closed = value.Closed,
                CurrentUuid = new(value.CurrentUuid),
                BinaryData = new()
                {
                    BinaryData = value.Data,
                },
                FirstTimeStamp = value.FirstTimeStamp,
                LastTimeStamp = value.LastTimeStamp,
                TrendDataDetailsObject = service.Translate<NhTrendDataDetails>(value.TrendDataDetails),
            };
        }
        catch (Exception ex)
        {
            // This message names NhTrendData, the type being produced.
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendData)}", ex);
        }
    }
}
