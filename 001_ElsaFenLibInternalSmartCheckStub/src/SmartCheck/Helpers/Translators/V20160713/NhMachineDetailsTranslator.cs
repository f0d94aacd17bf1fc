/*
 * Converts machine details between the business entity NhMachineDetails and the service type
 * MachineDetailsXmlType by copying the single Parameters value in each direction. No other members
 * are set, and the service argument is not used. Either direction wraps any failure in a
 * CommunicationTranslatorException that names the source type and keeps the original as the inner
 * exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Machine;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhMachineDetailsTranslator : EntityMapperTranslator<NhMachineDetails, MachineDetailsXmlType>
    {
        protected override MachineDetailsXmlType BusinessToService(IEntityTranslatorService service, NhMachineDetails value)
        {
            try
            {
                // A null value argument throws here, and the catch turns that into the translator
                // exception.
                return new MachineDetailsXmlType
                {
                    Parameters = value.Parameters
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMachineDetails)}", e);
            }
        }

        protected override NhMachineDetails ServiceToBusiness(IEntityTranslatorService service, MachineDetailsXmlType value)
        {
            try
            {
                return new NhMachineDetails
                {
                    Parameters = value.Parameters
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MachineDetailsXmlType)}", e);
            }
        }
    }
}
