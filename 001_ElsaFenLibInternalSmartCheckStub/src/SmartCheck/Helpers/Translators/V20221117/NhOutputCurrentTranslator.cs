using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    /// <summary>
    /// The translator for <see cref="NhOutputCurrent"/>
    /// </summary>
    public class NhOutputCurrentTranslator : EntityMapperTranslator<NhOutputCurrent, OutputCurrentType>
    {
        /// <summary>
        /// Maps Business to Service object (Gets called in NhBusinessConvertToService) 
        /// </summary>
        /// <param name="service">The service - Use it when you are going to translate abstract </param>
        /// <param name="value">The business object</param>
        /// <returns>The <see cref="OutputCurrentType"/></returns>
        protected override OutputCurrentType BusinessToService(IEntityTranslatorService service, NhOutputCurrent value)
        {
            // Only the range is carried over. The enum is mapped through the registered translator
            // rather than by cast, so the two enums need not share numeric values.
            try
            {
                var result = new OutputCurrentType
                {
                    Range = service.Translate<OutputCurrentRangeType>(value.Range),
                };

                return result;
            }
            catch (Exception ex)
            {
                // Failures, including an enum value the nested translator cannot map, are reported
                // against the business type.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhOutputCurrent)), ex);
            }
        }

        /// <summary>
        /// Maps Service to Business object (Gets called in ServiceConvertToBusiness) 
        /// </summary>
        /// <param name="service">The service - Use it when you are going to translate abstract </param>
        /// <param name="value">The service object</param>
        /// <returns>The business entity.</returns>
        protected override NhOutputCurrent ServiceToBusiness(IEntityTranslatorService service, OutputCurrentType value)
        {
            // This is the reverse of BusinessToService. The service range goes through the enum
            // translator to the business enumeration.
            try
            {
                var result = new NhOutputCurrent
                {
                    Range = service.Translate<Basics.Enumerations.OutputCurrentRange>(value.Range),
                };

                return result;
            }
            catch (Exception ex)
            {
                // Wraps any mapping failure so callers only need to handle
                // CommunicationTranslatorException.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(OutputCurrentType)), ex);
            }
        }
    }
}
