using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    /// <summary>
    /// The translator for <see cref="NhOutputVoltage"/>
    /// </summary>
    public class NhOutputVoltageTranslator : EntityMapperTranslator<NhOutputVoltage, OutputVoltageType>
    {
        /// <summary>
        /// Maps Business to Service object (Gets called in NhBusinessConvertToService) 
        /// </summary>
        /// <param name="service">The service - Use it when you are going to translate abstract </param>
        /// <param name="value">The business object</param>
        /// <returns>The <see cref="OutputVoltageType"/></returns>
        protected override OutputVoltageType BusinessToService(IEntityTranslatorService service, NhOutputVoltage value)
        {
            // Only the range is carried over. It goes through the registered enum translator, so
            // the business and service enums are matched by that mapping, not by their numeric
            // values.
            try
            {
                var result = new OutputVoltageType
                {
                    Range = service.Translate<OutputVoltageRangeType>(value.Range),
                };

                return result;
            }
            catch (Exception ex)
            {
                // Failures, including an unmapped range value, are reported against the business
                // type.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhOutputVoltage)), ex);
            }
        }

        /// <summary>
        /// Maps Service to Business object (Gets called in ServiceConvertToBusiness) 
        /// </summary>
        /// <param name="service">The service - Use it when you are going to translate abstract </param>
        /// <param name="value">The service object</param>
        /// <returns>The business entity.</returns>
        protected override NhOutputVoltage ServiceToBusiness(IEntityTranslatorService service, OutputVoltageType value)
        {
            // This is the reverse of BusinessToService. The service range is mapped back to the
            // business voltage range enumeration.
            try
            {
                var result = new NhOutputVoltage
                {
                    Range = service.Translate<Basics.Enumerations.OutputVoltageRange>(value.Range),
                };

                return result;
            }
            catch (Exception ex)
            {
                // Wraps any mapping failure so callers only need to handle
                // CommunicationTranslatorException.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(OutputVoltageType)), ex);
            }
        }
    }
}
