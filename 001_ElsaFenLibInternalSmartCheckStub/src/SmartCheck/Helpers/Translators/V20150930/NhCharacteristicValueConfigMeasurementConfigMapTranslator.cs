/*
 * Converts the link between a characteristic value configuration and a measurement configuration.
 * The business side holds both ends as Guids plus an active flag, and the service side holds the
 * Guids as strings. Outgoing Guids are written with Guid.ToString in the standard hyphenated form.
 * Incoming strings are parsed back with the Guid constructor.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;
using System.Linq.Expressions;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    public class NhCharacteristicValueConfigMeasurementConfigMapTranslator : EntityMapperTranslator<NhCharacteristicValueConfigMeasurementConfigMap, CharacteristicValueConfigMeasurementConfigMapType>
    {
        /// Business to Service
        protected override CharacteristicValueConfigMeasurementConfigMapType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueConfigMeasurementConfigMap value)
        {
            try
            {
                var tRet = new CharacteristicValueConfigMeasurementConfigMapType
                {
                    Active = value.Active,
                    CharacteristicValueConfig = value.CharacteristicValueConfigGuid.ToString(),
                    MeasurementConfig = value.MeasurementConfigGuid.ToString()
                };

                return tRet;
            }

            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacteristicValueConfigMeasurementConfigMap)), e);
            }
        }

        /// Service to Business
        protected override NhCharacteristicValueConfigMeasurementConfigMap ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueConfigMeasurementConfigMapType value)
        {
            try
            {
                // new Guid throws ArgumentNullException for a null string and FormatException for
                // text such as "abc". Both land in the catch below, so callers only ever see
                // CommunicationTranslatorException from this method.
                var tRet = new NhCharacteristicValueConfigMeasurementConfigMap
                {
                    Active = value.Active,
                    CharacteristicValueConfigGuid = new Guid(value.CharacteristicValueConfig),
                    MeasurementConfigGuid = new Guid(value.MeasurementConfig),
                };

                return tRet;
            }

            catch (Exception e)
            {
                // The message names the service type, which is the input of this direction. That
                // lets a log tell a failed read of a link apart from a failed write of the same
                // link.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CharacteristicValueConfigMeasurementConfigMapType)), e);
            }
        }
    }
}
