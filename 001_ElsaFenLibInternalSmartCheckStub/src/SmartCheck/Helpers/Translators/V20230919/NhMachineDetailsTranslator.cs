using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Machine;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    /// <summary>
    ///     Translator for NhMachineDetails and MachineDetailsXmlType.
    /// </summary>
    public class NhMachineDetailsTranslator :
        EntityMapperTranslator<NhMachineDetails, MachineDetailsXmlType>
    {
        /// <summary>
        ///     Translates a business domain object to a service object.
        /// </summary>
        /// <param name="service">Entity Translator Service access</param>
        /// <param name="value">business object</param>
        protected override MachineDetailsXmlType BusinessToService(IEntityTranslatorService service,
            NhMachineDetails value)
        {
            // Only Parameters is carried, passed by reference with no validation of its content.
            try
            {
                // Any further detail fields would need adding here and in ServiceToBusiness to
                // survive a round trip.
                return new MachineDetailsXmlType
                {
                    Parameters = value.Parameters,
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(NhMachineDetails)), ex);
            }
        }

        /// <summary>
        ///     Translates the service object into a business object.
        /// </summary>
        /// <param name="service">Entity Translator Service access</param>
        /// <param name="value">service object</param>
        protected override NhMachineDetails ServiceToBusiness(IEntityTranslatorService service,
            MachineDetailsXmlType value)
        {
            // The service Parameters object is handed over as is, so the business object and the
            // service record end up sharing it.
            try
            {
                return new NhMachineDetails
                {
                    Parameters = value.Parameters,
                };
            }
            catch (System.Exception ex)
            {
                // Since the mapping itself only assigns one property, in practice this mainly
                // catches a null value.
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(MachineDetailsXmlType)), ex);
            }
        }
    }
}
