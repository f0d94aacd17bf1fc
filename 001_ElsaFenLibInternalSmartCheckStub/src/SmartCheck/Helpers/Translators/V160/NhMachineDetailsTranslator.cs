/*
 * Converts machine details between NhMachineDetails and the V160 service type
 * MachineDetailsXmlType by moving the single Parameters member across unchanged in each direction.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Machine;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
using Attribute = System.Attribute;
using EntityTranslatorException = ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityTranslatorException;
using Object = System.Object;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    public class NhMachineDetailsTranslator : EntityMapperTranslator<NhMachineDetails, MachineDetailsXmlType>
    {

        protected override MachineDetailsXmlType BusinessToService(IEntityTranslatorService service, NhMachineDetails value)
        {
            try
            {
                // Parameters is assigned with no conversion or null check, so a null Parameters
                // passes through as null. Only a null value itself throws, and that is wrapped
                // below.
                MachineDetailsXmlType result =
                    new MachineDetailsXmlType
                        {
							Parameters = value.Parameters
                        };
                return result;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}",
                        typeof(NhMachineDetails)),
                    ex);
            }
        }

        /// <summary>
        /// The same one-field copy as BusinessToService, in reverse; the translator service
        /// argument is not used.
        /// </summary>
        protected override NhMachineDetails ServiceToBusiness(IEntityTranslatorService service, MachineDetailsXmlType value)
        {
            try
            {
                NhMachineDetails result =
                    new NhMachineDetails
                    {
						Parameters = value.Parameters
                    }   ;
                return result;
            }
            catch (Exception ex)
            {
                // The message names the service type, so failures in the two directions can be
                // told apart; the cause stays in the inner exception.
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}",
                        typeof(MachineDetailsXmlType)),
                    ex);
            }
        }

    }
}
