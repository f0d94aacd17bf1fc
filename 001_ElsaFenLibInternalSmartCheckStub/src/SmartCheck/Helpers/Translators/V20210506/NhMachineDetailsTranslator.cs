/*
 * Maps machine details between NhMachineDetails and the service type MachineDetailsXmlType by
 * assigning the Parameters value across unchanged in both directions. NhMachineTranslator requests
 * this type pair from the translator service for a machine's details.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Machine;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhMachineDetailsTranslator :
        EntityMapperTranslator<NhMachineDetails, MachineDetailsXmlType>
    {
        protected override MachineDetailsXmlType BusinessToService(IEntityTranslatorService service,
            NhMachineDetails value)
        {
            try
            {
                // Nothing is converted or checked here, so a null Parameters stays null on the
                // other side.
                return new()
                {
                    Parameters = value.Parameters
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException($@"Cannot translate {typeof(NhMachineDetails)}", ex);
            }
        }

        protected override NhMachineDetails ServiceToBusiness(IEntityTranslatorService service,
            MachineDetailsXmlType value)
        {
            try
            {
                return new NhMachineDetails
                {
                    Parameters = value.Parameters
                };
            }
            catch (System.Exception ex)
            {
                // If value itself is null, the property read throws, and that error is reported
                // here as a CommunicationTranslatorException.
                throw new CommunicationTranslatorException($@"Cannot translate {typeof(MachineDetailsXmlType)}", ex);
            }
        }
    }
}
