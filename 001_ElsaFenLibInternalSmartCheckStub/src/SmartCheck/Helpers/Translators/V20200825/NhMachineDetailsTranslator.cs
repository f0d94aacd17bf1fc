/*
 * Moves the machine details payload between the business details entity and the service XML type,
 * assigning Parameters straight across with no conversion in either direction. The try blocks turn
 * a null input into a CommunicationTranslatorException named after the source type, so callers see
 * the same wrapped failure as they get from the other translators.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Machine;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhMachineDetailsTranslator : EntityMapperTranslator<NhMachineDetails, MachineDetailsXmlType>
    {
        protected override MachineDetailsXmlType BusinessToService(IEntityTranslatorService service, NhMachineDetails value)
        {
            try
            {
                return new MachineDetailsXmlType()
                       {
                           Parameters = value.Parameters,
                       };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMachineDetails)}", e);
            }
        }

        /// <summary>
        /// Mirrors BusinessToService field for field, so details translated out and back carry the
        /// same Parameters value.
        /// </summary>
        protected override NhMachineDetails ServiceToBusiness(IEntityTranslatorService service, MachineDetailsXmlType value)
        {
            try
            {
                return new NhMachineDetails()
                       {
                           Parameters = value.Parameters,
                       };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MachineDetailsXmlType)}", e);
            }
        }
    }
}
