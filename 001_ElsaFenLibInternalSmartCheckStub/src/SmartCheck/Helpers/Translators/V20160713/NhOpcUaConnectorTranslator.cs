/*
 * Converts OPC UA connector settings between NhOpcUaConnector and OPCUAConnectorType by copying
 * Password, Port and User directly in both directions. No field is transformed or sent through the
 * translator service, so values reach the other side unchanged. A null input raises
 * NullReferenceException, which the catch wraps in CommunicationTranslatorException with the
 * source type name.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.OPCUA;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhOpcUaConnectorTranslator :
        EntityMapperTranslator<NhOpcUaConnector, OPCUAConnectorType>
    {
        protected override OPCUAConnectorType BusinessToService(IEntityTranslatorService service,
            NhOpcUaConnector value)
        {
            try
            {
                // Port is assigned directly with no range check here, so both types must hold it
                // in the same or an implicitly convertible type.
                return new OPCUAConnectorType()
                {
                    Password = value.Password,

                    Port = value.Port,

                    User = value.User,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}",
                    typeof (NhOpcUaConnector)), e);
            }
        }

        protected override NhOpcUaConnector ServiceToBusiness(IEntityTranslatorService service,
                                        OPCUAConnectorType value)
        {
            try
            {
                return new NhOpcUaConnector()
                {
                    Password = value.Password,

                    Port = value.Port,

                    User = value.User,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}",
                    typeof (OPCUAConnectorType)), e);
            }
        }
    }
}
