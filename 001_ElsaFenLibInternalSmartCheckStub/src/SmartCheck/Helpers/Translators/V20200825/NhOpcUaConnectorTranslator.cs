/*
 * Translates OPC UA connector settings (user, password, port and encryption mode) between the
 * business and service types. The three plain members are copied directly. The encryption mode is
 * an enumeration on both sides and goes through the translator service, so its mapping lives in
 * whatever translator the service holds for those enumerations. Errors are wrapped in a
 * CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.OPCUA;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhOpcUaConnectorTranslator : EntityMapperTranslator<NhOpcUaConnector, OPCUAConnectorType>
    {
        protected override OPCUAConnectorType BusinessToService(IEntityTranslatorService service, NhOpcUaConnector value)
        {
            try
            {
                OPCUAConnectorType retVal;
                retVal = new OPCUAConnectorType();
                {
                    retVal.Password = value.Password;
                    retVal.Port = value.Port;
                    retVal.User = value.User;
                    // Encryption is sent through the service rather than cast, so the two
                    // enumerations are not tied to the same numeric values. An exception from this
                    // call is rewrapped by the catch below.
                    retVal.Encryption = service.Translate<OPCUAEncryptionType>(value.Encryption);
                }
                return retVal;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhOpcUaConnector)), ex);
            }
        }

        protected override NhOpcUaConnector ServiceToBusiness(IEntityTranslatorService service, OPCUAConnectorType value)
        {
            try
            {
                NhOpcUaConnector retVal;
                retVal = new NhOpcUaConnector();
                {
                    retVal.Password = value.Password;
                    // Port is copied unchanged, with no range check.
                    retVal.Port = value.Port;
                    retVal.User = value.User;
                    retVal.Encryption = service.Translate<Basics.Enumerations.OpcuaEncryption>(value.Encryption);
                }
                return retVal;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(OPCUAConnectorType)), ex);
            }
        }
    }
}
