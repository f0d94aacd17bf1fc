/*
 * Converts an analog input configuration between the business entity and the SmartCheck V20210506
 * service type, in both directions. Each direction checks the runtime type of the polymorphic Item
 * and hands Item to the translator service, asking for the matching counterpart type. Offset,
 * Scaling and DefaultFilter are copied directly. The optional MaxValue and MinValue are nullable
 * doubles on the business side and a value plus a Specified flag on the service side. Errors
 * raised while mapping are rethrown as CommunicationTranslatorException with the original as the
 * inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;
using NhEntity = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogInputConfig;
using Type = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.AnalogInputConfigType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhAnalogInputConfigTranslator : EntityMapperTranslator<NhEntity, Type>
    {
        /// <summary>
        /// Tries NhInputCurrent, NhIcp, NhInputVoltage and NhPt in that order and builds the result
        /// from the first match. The four branches differ only in the target type passed to
        /// Translate.
        /// </summary>
        protected override Type BusinessToService(IEntityTranslatorService service, NhEntity value)
        {
            // A null value fails on value.Item inside this block, and any exception from a nested
            // Translate call also lands in the catch below, so callers see a "Cannot translate"
            // error with the cause attached.
            try
            {
                // A null MaxValue becomes 0 with MaxValueSpecified false. A value such as 12.5
                // stays 12.5 with the flag true, which lets ServiceToBusiness restore the null
                // from the flag alone. MinValue follows the same rule.
                if (value.Item is NhBusinessEntities.BusinessEntities.Details.InOutput.NhInputCurrent)
                    return new Type
                           {
                               Item = service.Translate<SmartCheckV20210506.InputCurrentType>(value.Item),
                               Offset = value.Offset,
                               Scaling = value.Scaling,
                               MaxValue = value.MaxValue ?? 0,
                               MaxValueSpecified = value.MaxValue.HasValue,
                               MinValue = value.MinValue ?? 0,
                               MinValueSpecified = value.MinValue.HasValue,
                               DefaultFilter = value.DefaultFilter
                           };

                if (value.Item is NhBusinessEntities.BusinessEntities.Details.InOutput.NhIcp)
                    return new Type
                           {
                               Item = service.Translate<SmartCheckV20210506.IcpType>(value.Item),
                               Offset = value.Offset,
                               Scaling = value.Scaling,
                               MaxValue = value.MaxValue ?? 0,
                               MaxValueSpecified = value.MaxValue.HasValue,
                               MinValue = value.MinValue ?? 0,
                               MinValueSpecified = value.MinValue.HasValue,
                               DefaultFilter = value.DefaultFilter
                           };

                if (value.Item is NhBusinessEntities.BusinessEntities.Details.InOutput.NhInputVoltage)
                    return new Type
                           {
                               Item = service.Translate<SmartCheckV20210506.InputVoltageType>(value.Item),
                               Offset = value.Offset,
                               Scaling = value.Scaling,
                               MaxValue = value.MaxValue ?? 0,
                               MaxValueSpecified = value.MaxValue.HasValue,
                               MinValue = value.MinValue ?? 0,
                               MinValueSpecified = value.MinValue.HasValue,
                               DefaultFilter = value.DefaultFilter
                           };

                if (value.Item is NhBusinessEntities.BusinessEntities.Details.InOutput.NhPt)
                    return new Type
                           {
                               Item = service.Translate<SmartCheckV20210506.PtType>(value.Item),
                               Offset = value.Offset,
                               Scaling = value.Scaling,
                               MaxValue = value.MaxValue ?? 0,
                               MaxValueSpecified = value.MaxValue.HasValue,
                               MinValue = value.MinValue ?? 0,
                               MinValueSpecified = value.MinValue.HasValue,
                               DefaultFilter = value.DefaultFilter
                           };
            }
            catch (Exception e)
            {
                // Wraps every failure from the mapping block, including a null value or a nested
                // translator's exception, and names the business type in the message.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhEntity)}", e);
            }

            // Reached when Item is null or is none of the four types. This throw sits outside the
            // try, so it reaches the caller as a plain "No choice" error and is not wrapped as
            // "Cannot translate".
            throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhEntity)}");
        }

        /// <summary>
        /// Mirror of BusinessToService. It tries InputCurrentType, IcpType, InputVoltageType and
        /// PtType in order and asks the service for the matching business Item type.
        /// </summary>
        protected override NhEntity ServiceToBusiness(IEntityTranslatorService service, Type value)
        {
            try
            {
                // The Specified flag, not the number, decides whether a limit exists. For example,
                // MaxValue 7 with MaxValueSpecified false arrives as null, so a service-side value
                // is dropped unless its flag is set.
                if (value.Item is SmartCheckV20210506.InputCurrentType)
                    return new NhEntity
                           {
                               Item = service.Translate<NhBusinessEntities.BusinessEntities.Details.InOutput.NhInputCurrent>(value.Item),
                               Offset = value.Offset,
                               Scaling = value.Scaling,
                               MaxValue = value.MaxValueSpecified ? value.MaxValue : (double?)null,
                               MinValue = value.MinValueSpecified ? value.MinValue : (double?)null,
                               DefaultFilter = value.DefaultFilter
                           };

                if (value.Item is SmartCheckV20210506.IcpType)
                    return new NhEntity
                           {
                               Item = service.Translate<NhBusinessEntities.BusinessEntities.Details.InOutput.NhIcp>(value.Item),
                               Offset = value.Offset,
                               Scaling = value.Scaling,
                               MaxValue = value.MaxValueSpecified ? value.MaxValue : (double?)null,
                               MinValue = value.MinValueSpecified ? value.MinValue : (double?)null,
                               DefaultFilter = value.DefaultFilter
                           };

                if (value.Item is SmartCheckV20210506.InputVoltageType)
                    return new NhEntity
                           {
                               Item = service.Translate<NhBusinessEntities.BusinessEntities.Details.InOutput.NhInputVoltage>(value.Item),
                               Offset = value.Offset,
                               Scaling = value.Scaling,
                               MaxValue = value.MaxValueSpecified ? value.MaxValue : (double?)null,
                               MinValue = value.MinValueSpecified ? value.MinValue : (double?)null,
                               DefaultFilter = value.DefaultFilter
                           };

                if (value.Item is SmartCheckV20210506.PtType)
                    return new NhEntity
                           {
                               Item = service.Translate<NhBusinessEntities.BusinessEntities.Details.InOutput.NhPt>(value.Item),
                               Offset = value.Offset,
                               Scaling = value.Scaling,
                               MaxValue = value.MaxValueSpecified ? value.MaxValue : (double?)null,
                               MinValue = value.MinValueSpecified ? value.MinValue : (double?)null,
                               DefaultFilter = value.DefaultFilter
                           };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(Type)}", e);
            }

            // Like the business-side path, an unmatched or null Item throws here outside the try,
            // so this error is not wrapped by the catch above.
            throw new CommunicationTranslatorException($"No choice for translator: {typeof(Type)}");
        }
    }
}
