/*
 * Translates OPC UA server connector settings between business and service form. Password, Port
 * and User are copied as they are. The encryption setting is an enumeration on both sides and is
 * converted through the translator service, so a translator between OpcuaEncryption and
 * OPCUAEncryptionType must be registered. Any exception is wrapped in a
 * CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.OPCUA;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhOpcUaConnectorTranslator : EntityMapperTranslator<NhOpcUaConnector, OPCUAConnectorType>
    {
        /// <summary>
        /// Port is assigned as it is, without any conversion or range check.
        /// </summary>
        protected override OPCUAConnectorType BusinessToService(IEntityTranslatorService service, NhOpcUaConnector value)
        {
            try
            {
                return new OPCUAConnectorType()
                {
                    Password = value.Password,
                    Port = value.Port,
                    User = value.User,
                    Encryption = service.Translate<OPCUAEncryptionType>(value.Encryption)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhOpcUaConnector)), ex);
            }
        }

        /// <summary>
        /// Reverse mapping, in which the service converts the encryption value into
        /// OpcuaEncryption.
        /// </summary>
        protected override NhOpcUaConnector ServiceToBusiness(IEntityTranslatorService service, OPCUAConnectorType value)
        {
            try
            {
                return new NhOpcUaConnector()
                {
                    Password = value.Password,
                    Port = value.Port,
                    User = value.User,
                    Encryption = service.Translate<LibInternal.Basics.Enumerations.OpcuaEncryption>(value.Encryption)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(OPCUAConnectorType)), ex);
            }
        }
    }
}
