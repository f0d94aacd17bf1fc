/*
 * Copies a template parameter's Name and Value between the business entity and the V20230919
 * service type, with no conversion in either direction. Any failure, such as a null input, is
 * rethrown as a CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhParameterTranslator :
        EntityMapperTranslator<NhParameter, ParameterType>
    {
        protected override ParameterType BusinessToService(IEntityTranslatorService service, NhParameter value)
        {
            try
            {
                // Both fields are assigned as they are, so a null Name or Value passes through
                // unchanged and the round trip is symmetric.
                return new ParameterType
                {
                    Name = value.Name,
                    Value = value.Value
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhParameter)}", e);
            }
        }

        protected override NhParameter ServiceToBusiness(IEntityTranslatorService service, ParameterType value)
        {
            try
            {
                // No validation happens here, so an empty or duplicate Name reaches the business
                // entity exactly as received.
                return new NhParameter
                {
                    Name = value.Name,
                    Value = value.Value
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ParameterType)}", e);
            }
        }
    }
}
