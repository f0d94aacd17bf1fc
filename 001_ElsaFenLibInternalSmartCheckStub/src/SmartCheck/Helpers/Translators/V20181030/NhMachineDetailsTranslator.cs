/*
 * Maps machine details between the business entity and the service XML type by copying the single
 * Parameters member in each direction. Each direction builds a new object, assigns Parameters with
 * no conversion, and turns any failure into a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Machine;
using ElsaFen.LibInternal.SmartCheckStub;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhMachineDetailsTranslator : EntityMapperTranslator<NhMachineDetails, MachineDetailsXmlType>
    {
        /// <summary>
        /// Parameters is assigned directly, so a null or any other value in the source passes
        /// through unchanged. A null value makes the property read throw, and the catch wraps that
        /// as a translation error.
        /// </summary>
        protected override MachineDetailsXmlType BusinessToService(IEntityTranslatorService service, NhMachineDetails value)
        {
            try
            {
                return new MachineDetailsXmlType()
                {
                    Parameters = value.Parameters
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMachineDetails)}", exception);
            }
        }

        protected override NhMachineDetails ServiceToBusiness(IEntityTranslatorService service, MachineDetailsXmlType value)
        {
            try
            {
                return new NhMachineDetails()
                {
                    Parameters = value.Parameters
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MachineDetailsXmlType)}", exception);
            }
        }
    }
}
