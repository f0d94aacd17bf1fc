/*
 * Maps machine details between business and service types by copying the single Parameters member
 * across in each direction. NhMachineTranslator asks the translator service for this same
 * NhMachineDetails/MachineDetailsXmlType conversion when a machine has a details object. Failures
 * are rethrown as CommunicationTranslatorException with the source type in the message.
 */
using System;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Machine;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    /// <inheritdoc/>
    public class NhMachineDetailsTranslator : EntityMapperTranslator<NhMachineDetails, MachineDetailsXmlType>
    {
        /// <inheritdoc/>
        protected override MachineDetailsXmlType BusinessToService(IEntityTranslatorService service, NhMachineDetails value)
        {
            try
            {
                // Parameters is assigned as is, with no parsing or checking, so whatever the
                // source holds, including null, passes straight through, and other members of the
                // target keep their defaults.
                return new MachineDetailsXmlType
                {
                    Parameters = value.Parameters
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMachineDetails)}", ex);
            }
        }

        /// <inheritdoc/>
        protected override NhMachineDetails ServiceToBusiness(IEntityTranslatorService service, MachineDetailsXmlType value)
        {
            try
            {
                return new NhMachineDetails
                {
                    Parameters = value.Parameters
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MachineDetailsXmlType)}", ex);
            }
        }
    }
}
