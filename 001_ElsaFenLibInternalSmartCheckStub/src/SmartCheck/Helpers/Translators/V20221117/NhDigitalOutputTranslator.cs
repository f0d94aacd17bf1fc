/*
 * Maps a digital output between business and service forms. Logic is copied directly. The output
 * type crosses between the business enumeration DigitalOutput and the service enumeration
 * DigitalOutputTypeType through the translator service; these two are named by the aliases
 * ServiceTypeExclude and ServiceTypeInclude. Failures are wrapped in a
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using ServiceType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.DigitalOutputType;
using ServiceTypeInclude = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.DigitalOutputTypeType;
using ServiceTypeExclude = ElsaFen.LibInternal.Basics.Enumerations.DigitalOutput;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhDigitalOutputTranslator : EntityMapperTranslator<NhDigitalOutput, ServiceType>
    {
        protected override ServiceType BusinessToService(IEntityTranslatorService service, NhDigitalOutput value)
        {
            try
            {
                // OutputType is not cast to the service enumeration. It is passed to the
                // translator service, which resolves the conversion by the target type
                // ServiceTypeInclude.
                var serviceType = new ServiceType
                                      {
                                          Logic = value.Logic,
                                          OutputType = service.Translate<ServiceTypeInclude>(value.OutputType)
                                      };
                return serviceType;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhDigitalOutput)}", e);
            }
        }

        protected override NhDigitalOutput ServiceToBusiness(IEntityTranslatorService service, ServiceType value)
        {
            try
            {
                // In reverse the service enumeration value is resolved to the business
                // DigitalOutput enumeration by its target type, and Logic is copied back
                // unchanged.
                var nhDigitalOutput = new NhDigitalOutput
                                          {
                                              Logic = value.Logic,
                                              OutputType = service.Translate<ServiceTypeExclude>(value.OutputType)
                                          };
                return nhDigitalOutput;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ServiceType)}", e);
            }
        }
    }
}
