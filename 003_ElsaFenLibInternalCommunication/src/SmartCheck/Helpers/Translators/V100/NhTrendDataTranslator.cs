/*
 * Translates a trend data record between NhTrendData and TrendDataType. The identifier Guids are
 * written as strings and parsed back, and the Closed flag and time stamps are copied. The raw data
 * moves between the service Data member and the BinaryData member of an NhBinaryData wrapper. The
 * details object is delegated to the service, and its type pair matches
 * NhTrendDataDetailsTranslator, whose own nested calls match the signal and header translators, so
 * an error deep in the header is wrapped at each level.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Trend;
using System;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    /// <summary>
    /// NhTrendDataTranslator 
    /// </summary>
    public class NhTrendDataTranslator : EntityMapperTranslator<NhTrendData, TrendDataType>
    {
        #region Protected Methods

        /// <inheritdoc />
        protected override TrendDataType BusinessToService(IEntityTranslatorService service, NhTrendData value)
        {
            try
            {
                // Data is read through value.BinaryData, so a null NhBinaryData wrapper throws
                // NullReferenceException inside the try and is wrapped below. The business member
                // CharacteristicValueConfigGuid maps to the service member
                // CharacteristicValueConfig, which lacks the Uuid suffix.
                return new TrendDataType()
                {
                    CharacteristicValueConfig = value.CharacteristicValueConfigGuid.ToString(),
                    CharacteristicValueConfigBaseUuid = value.CharacteristicValueConfigBaseUuid.ToString(),
                    Closed = value.Closed,
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Data = value.BinaryData.BinaryData,
                    FirstTimeStamp = value.FirstTimeStamp,
                    LastTimeStamp = value.LastTimeStamp,
                    TrendDataDetails = service.Translate<TrendDataDetailsXmlType>(value.TrendDataDetailsObject),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendDataType)}", e);
            }
        }

        /// <inheritdoc />
        protected override NhTrendData ServiceToBusiness(IEntityTranslatorService service, TrendDataType value)
        {
            try
            {
                // A new NhBinaryData wrapper is created to hold the service Data. Each of the
                // three Guid strings must parse, otherwise the whole record fails with a wrapped
                // ArgumentNullException or FormatException.
                return new NhTrendData()
                {
                    CharacteristicValueConfigGuid = new Guid(value.CharacteristicValueConfig),
                    CharacteristicValueConfigBaseUuid = new Guid(value.CharacteristicValueConfigBaseUuid),
                    Closed = value.Closed,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    BinaryData = new NhBinaryData()
                    {
                        BinaryData = value.Data
                    },
                    
                    FirstTimeStamp = value.FirstTimeStamp,
                    LastTimeStamp = value.LastTimeStamp,
                    TrendDataDetailsObject = service.Translate<NhTrendDataDetails>(value.TrendDataDetails),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendData)}", e);
            }
        }

        #endregion
    }
}
