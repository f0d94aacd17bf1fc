/*
 * Converts a digital output between business and service forms. Logic is copied unchanged. The
 * output type is passed through the translator service, with the service enum
 * DigitalOutputTypeType in one direction and the business enum Basics.Enumerations.DigitalOutput
 * in the other. Failures are wrapped in a CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using System;
using BusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ServiceEntities = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhDigitalOutputTranslator : EntityMapperTranslator<BusinessEntities.Details.InOutput.NhDigitalOutput, ServiceEntities.DigitalOutputType>
    {
        protected override ServiceEntities.DigitalOutputType BusinessToService(IEntityTranslatorService service, NhDigitalOutput value)
        {
            try
            {
                // Unlike the speed type in the digital input config, the output type has no
                // Specified flag and no special case, so every value goes through
                // service.Translate.
                return new ServiceEntities.DigitalOutputType
                {
                    Logic = value.Logic,
                    OutputType = service.Translate<ServiceEntities.DigitalOutputTypeType>(value.OutputType)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(BusinessEntities.Details.InOutput.NhDigitalOutput)}", ex);
            }
        }

        protected override NhDigitalOutput ServiceToBusiness(IEntityTranslatorService service, ServiceEntities.DigitalOutputType value)
        {
            try
            {
                // Basics.Enumerations resolves through the enclosing ElsaFen.LibInternal
                // namespace, because the file imports only the EntityTranslator and Interfaces
                // namespaces from Basics.
                return new NhDigitalOutput
                {
                    Logic = value.Logic,
                    OutputType = service.Translate<Basics.Enumerations.DigitalOutput>(value.OutputType)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ServiceEntities.DigitalOutputType)}", ex);
            }
        }
    }
}
