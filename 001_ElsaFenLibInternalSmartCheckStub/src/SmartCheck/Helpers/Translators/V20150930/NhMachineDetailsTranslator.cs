/*
 * Carries machine detail parameters between NhMachineDetails and MachineDetailsXmlType by
 * assigning Parameters in each direction, with failures wrapped in
 * CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Machine;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

    public class NhMachineDetailsTranslator :
        EntityMapperTranslator<NhMachineDetails, MachineDetailsXmlType>
    {
        protected override MachineDetailsXmlType BusinessToService(
            IEntityTranslatorService service,
            NhMachineDetails value)
        {
            try
            {
                // Parameters is assigned with no conversion or null check, so a null Parameters
                // stays null; only a null value argument makes this throw.
                return new MachineDetailsXmlType
                {
                    Parameters = value.Parameters
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhMachineDetails)}",
                    e);
            }
        }

        protected override NhMachineDetails ServiceToBusiness(
            IEntityTranslatorService service,
            MachineDetailsXmlType value)
        {
            try
            {
                // Does the same one-field assignment in reverse, keeping no state and adding no
                // field beyond Parameters.
                return new NhMachineDetails
                {
                    Parameters = value.Parameters
                };
            }
            catch (Exception e)
            {
                // The message names the service type, which tells the caller which direction
                // failed.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(MachineDetailsXmlType)}",
                    e);
            }
        }
    }
}
