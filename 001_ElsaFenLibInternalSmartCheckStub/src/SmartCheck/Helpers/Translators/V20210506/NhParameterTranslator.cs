/*
 * Copies a template parameter's Name and Value between the business entity and the service type,
 * field for field, with no conversion in either direction. No nested translation is involved, so
 * the translation service argument goes unused. A null input would fail on the first property read
 * inside the try and come out as a CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhParameterTranslator : EntityMapperTranslator<NhParameter, ParameterType>
    {
        protected override ParameterType BusinessToService(IEntityTranslatorService service, NhParameter value)
        {
            try
            {
                return new ParameterType
                {
                    Name = value.Name,
                    Value = value.Value,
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
                // Inbound mirrors outbound exactly, so a round trip returns the same Name and
                // Value.
                return new NhParameter
                {
                    Name = value.Name,
                    Value = value.Value,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ParameterType)}", e);
            }
        }
    }
}
