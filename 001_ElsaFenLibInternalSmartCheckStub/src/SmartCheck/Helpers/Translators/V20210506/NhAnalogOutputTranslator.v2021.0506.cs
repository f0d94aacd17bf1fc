/*
 * Converts an analog output between the business entity and the V20210506 service type. The
 * runtime type of Item picks either the current or the voltage branch, Item is handed to the
 * translator service for the counterpart type, and Offset and Scaling are copied unchanged. Unlike
 * the analog input translator, both directions raise their "No choice" error inside the try. Every
 * failure, including an unmatched Item, therefore reaches callers as a "Cannot translate"
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;
using NhEntity = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogOutput;
using Type = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.AnalogOutputType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhAnalogOutputTranslator : EntityMapperTranslator<NhEntity, Type>
    {
        protected override Type BusinessToService(IEntityTranslatorService service, NhEntity value)
        {
            try
            {
                // Checks NhOutputCurrent first and NhOutputVoltage second, and the first match
                // wins.
                if (value.Item is NhBusinessEntities.BusinessEntities.Details.InOutput.NhOutputCurrent)
                    return new Type
                           {
                               Item = service.Translate<SmartCheckV20210506.OutputCurrentType>(value.Item),
                               Offset = value.Offset,
                               Scaling = value.Scaling
                           };

                if (value.Item is NhBusinessEntities.BusinessEntities.Details.InOutput.NhOutputVoltage)
                    return new Type
                           {
                               Item = service.Translate<SmartCheckV20210506.OutputVoltageType>(value.Item),
                               Offset = value.Offset,
                               Scaling = value.Scaling
                           };

                // Reached when Item is null or of another type. The catch below catches this
                // exception too, so callers get "Cannot translate" with this "No choice" exception
                // as its inner exception.
                throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhEntity)}");
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhEntity)}", e);
            }
        }

        protected override NhEntity ServiceToBusiness(IEntityTranslatorService service, Type value)
        {
            try
            {
                // Same two-way choice on the service side, selecting the business Item type that
                // matches OutputCurrentType or OutputVoltageType.
                if (value.Item is SmartCheckV20210506.OutputCurrentType)
                    return new NhEntity
                           {
                               Item = service.Translate<NhBusinessEntities.BusinessEntities.Details.InOutput.NhOutputCurrent>(value.Item),
                               Offset = value.Offset,
                               Scaling = value.Scaling
                           };

                if (value.Item is SmartCheckV20210506.OutputVoltageType)
                    return new NhEntity
                           {
                               Item = service.Translate<NhBusinessEntities.BusinessEntities.Details.InOutput.NhOutputVoltage>(value.Item),
                               Offset = value.Offset,
                               Scaling = value.Scaling
                           };

                // As on the business side, this error is wrapped by the catch that follows rather
                // than thrown as is.
                throw new CommunicationTranslatorException($"No choice for translator: {typeof(Type)}");
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(Type)}", e);
            }
        }
    }
}
