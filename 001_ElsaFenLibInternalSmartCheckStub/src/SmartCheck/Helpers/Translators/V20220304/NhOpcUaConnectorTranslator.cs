/*
 * Maps OPC UA connector settings between business and service-contract form. Password, Port and
 * User are copied directly. Only Encryption is converted through the translator service, between
 * OpcuaEncryption and OPCUAEncryptionType. A failure in either direction surfaces as a
 * CommunicationTranslatorException that names the source type and keeps the original inside.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.OPCUA;
using JetBrains.Annotations;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhOpcUaConnectorTranslator
        : EntityMapperTranslator<NhOpcUaConnector, OPCUAConnectorType>
    {
        protected override OPCUAConnectorType BusinessToService([NotNull] IEntityTranslatorService service, NhOpcUaConnector value)
        {
            try
            {
                // Encryption is passed to the service without a null check. Whether a missing
                // value is accepted therefore depends on the translator the service uses for that
                // type.
                return new OPCUAConnectorType
                {
                    Password = value.Password,
                    Port = value.Port,
                    User = value.User,
                    Encryption = service.Translate<OPCUAEncryptionType>(value.Encryption)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhOpcUaConnector)}", ex);
            }
        }

        protected override NhOpcUaConnector ServiceToBusiness([NotNull] IEntityTranslatorService service, OPCUAConnectorType value)
        {
            try
            {
                // This reverses the mapping above: the service converts the contract encryption
                // value back to OpcuaEncryption.
                return new NhOpcUaConnector
                {
                    Password = value.Password,
                    Port = value.Port,
                    User = value.User,
                    Encryption = service.Translate<OpcuaEncryption>(value.Encryption)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(OPCUAConnectorType)}", ex);
            }
        }
    }
}
