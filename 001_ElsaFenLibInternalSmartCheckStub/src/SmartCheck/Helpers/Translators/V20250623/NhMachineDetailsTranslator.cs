/*
 * Moves the machine details parameters between NhMachineDetails and MachineDetailsXmlType,
 * assigning Parameters as is in both directions, with no conversion or check. Any exception, such
 * as a NullReferenceException when value arrives null, is rethrown as a
 * CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Machine;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhMachineDetailsTranslator : EntityMapperTranslator<NhMachineDetails, MachineDetailsXmlType>
    {
        protected override MachineDetailsXmlType BusinessToService(IEntityTranslatorService service, NhMachineDetails value)
        {
            try
            {
                // Parameters is the only member set, so nothing else on value reaches the result.
                var serviceValue = new MachineDetailsXmlType
                                      {
                                          Parameters = value.Parameters
                                      };

                return serviceValue;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMachineDetails)), ex);
            }
        }

        /// <summary>
        /// A null Parameters passes through unchanged, so code on either side must expect it.
        /// </summary>
        protected override NhMachineDetails ServiceToBusiness(IEntityTranslatorService service, MachineDetailsXmlType value)
        {
            try
            {
                var businessValue = new NhMachineDetails
                                       {
                                           Parameters = value.Parameters
                                       };

                return businessValue;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MachineDetailsXmlType)), ex);
            }
        }
    }
}
