/*
 * Converts a digital output between the business entity and the service contract. The logic
 * setting is copied as is. The output type enum is mapped between DigitalOutputTypeType and the
 * business DigitalOutput enumeration by the shared translation service. Any failure, such as an
 * enum value the service cannot map, is wrapped in a CommunicationTranslatorException naming the
 * source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    /// <summary>
    /// Class for translation of <see cref="NhDigitalOutput" />.
    /// </summary>
    public class NhDigitalOutputTranslator : EntityMapperTranslator<NhDigitalOutput, DigitalOutputType>
    {
        /// <summary>
        /// The object is returned only after the enum translation succeeds, so a failed mapping
        /// gives the caller an exception and never a half-filled object.
        /// </summary>
        protected override DigitalOutputType BusinessToService(IEntityTranslatorService service, NhDigitalOutput value)
        {

            try
            {
                var ditalOuputType = new DigitalOutputType
                {
                    Logic = value.Logic,
                    OutputType = service.Translate<DigitalOutputTypeType>(value.OutputType)
                };
                return ditalOuputType;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhDigitalOutput)), e);
            }
        }

        /// <summary>
        /// Mirror of the method above, asking the service for Basics.Enumerations.DigitalOutput.
        /// Failures are reported against DigitalOutputType.
        /// </summary>
        protected override NhDigitalOutput ServiceToBusiness(IEntityTranslatorService service, DigitalOutputType value)
        {
            try
            {
                var nhDigitalOuput = new NhDigitalOutput()
                {
                    Logic = value.Logic,
                    OutputType = service.Translate<Basics.Enumerations.DigitalOutput>(value.OutputType)
                };
                return nhDigitalOuput;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(DigitalOutputType)), e);
            }
        }
    }
}
