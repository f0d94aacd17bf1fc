/*
 * Converts external source details in both directions: a nested Mitsubishi source item, register
 * and value ranges, and a polling interval. The nested item goes through the translator service,
 * and the range values are copied directly. Every failure is rethrown as a
 * CommunicationTranslatorException that names the type being translated.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using System;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    /// <summary>
    /// Translator for to/from <see cref="NhExternalSourceDetails"/> types
    /// </summary>
    public class NhExternalSourceDetailsTranslator : EntityMapperTranslator<NhExternalSourceDetails, ExternalSourceDetailsXmlType>
    {
        /// <inheritdoc />
        protected override ExternalSourceDetailsXmlType BusinessToService(IEntityTranslatorService service, NhExternalSourceDetails value)
        {
            try
            {
                // A null Item stays null. The nullable double PollingInterval is narrowed to
                // float, and null becomes 0 because default(double) is 0. A missing interval is
                // therefore sent as the same value as an explicit 0, and a value such as 0.1
                // becomes the nearest float.
                return new ExternalSourceDetailsXmlType
                {
                    Item                = value.Item != null
                                            ? service.Translate<MitsubishiSourceType>(value.Item)
                                            : null,
                    MaxRegisterValue    = value.MaxRegisterValue,
                    PollingInterval     = Convert.ToSingle(value.PollingInterval ?? default(double)),
                    MinRegisterValue    = value.MinRegisterValue,
                    MaxValue            = value.MaxValue,
                    MinValue            = value.MinValue
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhExternalSourceDetails)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhExternalSourceDetails ServiceToBusiness(IEntityTranslatorService service, ExternalSourceDetailsXmlType value)
        {
            try
            {
                // The float PollingInterval is widened back into the nullable business property,
                // so it is never null here. An interval that was null before writing comes back as
                // 0.
                return new NhExternalSourceDetails
                {
                    Item                = service.Translate<NhMitsubishiSource>(value.Item),
                    MaxRegisterValue    = value.MaxRegisterValue,
                    PollingInterval     = value.PollingInterval,
                    MinRegisterValue    = value.MinRegisterValue,
                    MaxValue            = value.MaxValue,
                    MinValue            = value.MinValue
                };
            }
            catch (Exception ex)
            {
                // Exceptions from the nested Item translation end up here too, so the caller sees
                // a single error type for the whole details object.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ExternalSourceDetailsXmlType)}", ex);
            }
        }
    }
}
