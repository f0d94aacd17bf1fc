/*
 * Converts OPC UA connector settings in both directions between NhOpcUaConnector and
 * OPCUAConnectorType. User, password and port are copied as they are. The encryption setting is
 * handed to service.Translate, with OPCUAEncryptionType as the target in one direction and
 * OpcuaEncryption in the other. Any exception is wrapped in a CommunicationTranslatorException
 * that names the source type.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.OPCUA;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhOpcUaConnectorTranslator : EntityMapperTranslator<NhOpcUaConnector, OPCUAConnectorType>
    {
        #region Methods

        protected override OPCUAConnectorType BusinessToService(IEntityTranslatorService service, NhOpcUaConnector value)
        {
            try
            {
                // Credentials and port pass without any check or conversion, so their values and
                // ranges are whatever the source holds.
                return new OPCUAConnectorType
                {
                    Password = value.Password,
                    Port = value.Port,
                    User = value.User,
                    Encryption = service.Translate<OPCUAEncryptionType>(value.Encryption)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhOpcUaConnector)}", e);
            }
        }

        protected override NhOpcUaConnector ServiceToBusiness(IEntityTranslatorService service, OPCUAConnectorType value)
        {
            try
            {
                // This is the mirror of BusinessToService; only Encryption goes through the
                // service.
                return new NhOpcUaConnector
                {
                    Password = value.Password,
                    Port = value.Port,
                    User = value.User,
                    Encryption = service.Translate<OpcuaEncryption>(value.Encryption)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(OPCUAConnectorType)}", e);
            }
        }

        #endregion
    }
}
