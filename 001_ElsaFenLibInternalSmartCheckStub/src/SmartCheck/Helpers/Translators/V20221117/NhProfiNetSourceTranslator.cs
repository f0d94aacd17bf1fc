using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.PROFINET;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    /// <summary>
    /// The translator for <see cref="NhProfiNetSource"/>
    /// </summary>
    public class NhProfiNetSourceTranslator : EntityMapperTranslator<NhProfiNetSource, PROFINETType>
    {
        /// <summary>
        /// Maps Business to Service object (Gets called in NhBusinessConvertToService) 
        /// </summary>
        /// <param name="service">The service - Use it when you are going to translate abstract </param>
        /// <param name="value">The business object</param>
        /// <returns>The <see cref="PROFINETType"/></returns>
        protected override PROFINETType BusinessToService(IEntityTranslatorService service, NhProfiNetSource value)
        {
            // The data type enum goes through the registered enum translator. The business and
            // service enums are therefore paired by that mapping, not by their numeric values.
            try
            {
                var result = new PROFINETType
                {
                    DataType = service.Translate<PROFINETTypeDataType>(value.DataType)
                };

                return result;
            }
            catch (Exception ex)
            {
                // An unmapped data type value ends here as a translation error.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhProfiNetSource)), ex);
            }
        }

        /// <summary>
        /// Maps Service to Business object (Gets called in ServiceConvertToBusiness) 
        /// </summary>
        /// <param name="service">The service - Use it when you are going to translate abstract </param>
        /// <param name="value">The service object</param>
        /// <returns>The business entity.</returns>
        protected override NhProfiNetSource ServiceToBusiness(IEntityTranslatorService service, PROFINETType value)
        {
            // This is the reverse of BusinessToService. The service data type is mapped to the
            // business ProfiNetData enumeration.
            try
            {
                var result = new NhProfiNetSource
                {
                    DataType = service.Translate<Basics.Enumerations.ProfiNetData>(value.DataType)
                };

                return result;
            }
            catch (Exception ex)
            {
                // Wraps any failure so callers only need to handle
                // CommunicationTranslatorException.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(PROFINETType)), ex);
            }
        }
    }
}
