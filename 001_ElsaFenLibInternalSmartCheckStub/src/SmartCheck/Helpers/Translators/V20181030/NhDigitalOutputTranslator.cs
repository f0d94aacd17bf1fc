/*
 * Converts a digital output between the business NhDigitalOutput and the V20181030
 * DigitalOutputType. Logic is copied directly. The output type is an enumeration on each side, and
 * the translator service maps its value from DigitalOutput to DigitalOutputTypeType and back.
 * Errors in either direction come out as a CommunicationTranslatorException naming the source
 * type.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using fagEnums = ElsaFen.LibInternal.Basics.Enumerations;
using fagInOutput = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using fagTransHelper = ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using unvV20181030 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhDigitalOutputTranslator : fagTransHelper.EntityMapperTranslator<fagInOutput.NhDigitalOutput, unvV20181030.DigitalOutputType>
    {
        protected override unvV20181030.DigitalOutputType BusinessToService(IEntityTranslatorService service, fagInOutput.NhDigitalOutput value)
        {
            try
            {
                // Any exception the service throws while mapping OutputType is caught below and
                // wrapped.
                var digitalOutputType = new unvV20181030.DigitalOutputType
                {
                    Logic = value.Logic,
                    OutputType = service.Translate<unvV20181030.DigitalOutputTypeType>(value.OutputType),
                };

                return digitalOutputType;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(fagInOutput.NhDigitalOutput)), ex);
            }
        }

        protected override fagInOutput.NhDigitalOutput ServiceToBusiness(IEntityTranslatorService service, unvV20181030.DigitalOutputType value)
        {
            try
            {
                // There is no Specified flag here, so OutputType is always translated, whatever
                // value the message carries.
                var nhDigitalOutput = new fagInOutput.NhDigitalOutput
                {
                    Logic = value.Logic,
                    OutputType = service.Translate<fagEnums.DigitalOutput>(value.OutputType)
                };

                return nhDigitalOutput;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(unvV20181030.DigitalOutputType)), ex);
            }
        }
    }
}
