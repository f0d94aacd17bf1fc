/*
 * Maps an OPC UA connector between business and service form. Credentials and port are copied, and
 * the optional node limit flag travels as a value-plus-Specified pair. The encryption setting is
 * converted by the translator service between the shared OpcuaEncryption enumeration and the
 * service enumeration. Failures in either direction, including a failed encryption conversion,
 * come back as a CommunicationTranslatorException naming the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919 {
    using System;
    using System.Collections.Generic;
    
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

    using NhLib = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using StubLib = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
    
    public class NhOpcUaConnectorTranslator : EntityMapperTranslator<NhLib.Details.External.OPCUA.NhOpcUaConnector, StubLib.OPCUAConnectorType> {
        /// <summary>
        /// With LimitNodePelrimexTo31bit null, false is written and Specified is false, so the device
        /// sees the field as absent rather than set to false.
        /// </summary>
        protected override StubLib.OPCUAConnectorType BusinessToService(IEntityTranslatorService service, NhLib.Details.External.OPCUA.NhOpcUaConnector value) {
            try {
                // Encryption has no null check and is always passed to the service; if that
                // conversion throws, the whole connector translation fails through the catch
                // below.
                return new StubLib.OPCUAConnectorType() {    
                    Password  = value.Password,        
                    Port  = value.Port,        
                    User  = value.User,        
                    LimitNodePelrimexTo31bit  = (value.LimitNodePelrimexTo31bit != null) ? value.LimitNodePelrimexTo31bit.GetValueOrDefault() : default(System.Boolean),        
                    LimitNodePelrimexTo31bitSpecified  = (value.LimitNodePelrimexTo31bit != null),        
                    Encryption  = service.Translate<StubLib.OPCUAEncryptionType>(value.Encryption),
                };
            }
            catch(Exception ex) {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhLib.Details.External.OPCUA.NhOpcUaConnector)), ex);
            }
        }
        protected override NhLib.Details.External.OPCUA.NhOpcUaConnector ServiceToBusiness(IEntityTranslatorService service, StubLib.OPCUAConnectorType value) {
            try {
                // A LimitNodePelrimexTo31bitSpecified of false yields null regardless of the
                // stored bool, so true, false and absent all survive a round trip: true travels as
                // true with the flag set, false as false with the flag set, and null as false with
                // the flag cleared.
                return new NhLib.Details.External.OPCUA.NhOpcUaConnector {    
                    Password  = value.Password,        
                    Port  = value.Port,        
                    User  = value.User,        
                    LimitNodePelrimexTo31bit  = (value.LimitNodePelrimexTo31bitSpecified == false) ? default(System.Nullable<System.Boolean>) : value.LimitNodePelrimexTo31bit,        
                    Encryption  = service.Translate<ElsaFen.LibInternal.Basics.Enumerations.OpcuaEncryption>(value.Encryption),
                };
            }
            catch(Exception ex) {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(StubLib.OPCUAConnectorType)), ex);
            }
        }
    }
}
