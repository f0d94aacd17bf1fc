using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    /// <summary>
    /// The translator for <see cref="NhParameter"/>
    /// </summary>
    public class NhParameterTranslator : EntityMapperTranslator<NhParameter, ParameterType>
    {
        /// <summary>
        /// Maps Business to Service object (Gets called in NhBusinessConvertToService) 
        /// </summary>
        /// <param name="service">The service - Use it when you are going to translate abstract </param>
        /// <param name="value">The business object</param>
        /// <returns>The <see cref="ParameterType"/></returns>
        protected override ParameterType BusinessToService(IEntityTranslatorService service, NhParameter value)
        {
            // Name and Value are copied as they are, in both directions, with no conversion or
            // null handling. A null stays null.
            try
            {
                var result = new ParameterType
                {
                    Name = value.Name,
                    Value = value.Value
                };

                return result;
            }
            catch (Exception ex)
            {
                // Reading from a null business object fails here and is reported as a translation
                // error.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhParameter)), ex);
            }
        }

        /// <summary>
        /// Maps Service to Business object (Gets called in ServiceConvertToBusiness) 
        /// </summary>
        /// <param name="service">The service - Use it when you are going to translate abstract </param>
        /// <param name="value">The service object</param>
        /// <returns>The business entity.</returns>
        protected override NhParameter ServiceToBusiness(IEntityTranslatorService service, ParameterType value)
        {
            // This mirrors BusinessToService. Both strings pass through unchanged, so a round trip
            // keeps them identical.
            try
            {
                var result = new NhParameter
                {
                    Name = value.Name,
                    Value = value.Value
                };

                return result;
            }
            catch (Exception ex)
            {
                // Wraps any failure so callers only need to handle
                // CommunicationTranslatorException.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ParameterType)), ex);
            }
        }
    }
}
