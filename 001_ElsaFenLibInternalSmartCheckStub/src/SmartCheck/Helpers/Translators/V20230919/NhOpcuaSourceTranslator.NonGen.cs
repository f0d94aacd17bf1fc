/*
 * Translates an OPC UA source, whose only content is its data type, by having the translator
 * service convert between the shared OpcuaData enumeration and the service's OPCUATypeDataType
 * enumeration.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919 {
    using System;
    
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

    using NhLib = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using StubLib = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
    
    public class NhOpcuaSourceTranslator : EntityMapperTranslator<NhLib.Details.External.OPCUA.NhOpcuaSource, StubLib.OPCUAType> {
        protected override StubLib.OPCUAType BusinessToService(IEntityTranslatorService service, NhLib.Details.External.OPCUA.NhOpcuaSource value) {
            try {
                // No conversion happens here; matching the two enumerations is left to the
                // translator service, and a failure there surfaces wrapped in the exception below.
                return new StubLib.OPCUAType() {    
                    DataType  = service.Translate<StubLib.OPCUATypeDataType>(value.DataType),
                };
            }
            catch(Exception ex) {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhLib.Details.External.OPCUA.NhOpcuaSource)), ex);
            }
        }
        protected override NhLib.Details.External.OPCUA.NhOpcuaSource ServiceToBusiness(IEntityTranslatorService service, StubLib.OPCUAType value) {
            try {
                // The reverse direction asks the service for the OpcuaData member that corresponds
                // to the incoming service value.
                return new NhLib.Details.External.OPCUA.NhOpcuaSource {    
                    DataType  = service.Translate<ElsaFen.LibInternal.Basics.Enumerations.OpcuaData>(value.DataType),
                };
            }
            catch(Exception ex) {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(StubLib.OPCUAType)), ex);
            }
        }
    }
}
