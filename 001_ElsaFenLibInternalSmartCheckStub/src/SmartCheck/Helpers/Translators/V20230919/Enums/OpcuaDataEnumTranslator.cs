/*
 * Converts the OPC UA data type between the NH OpcuaData enum and the SC V20230919
 * OPCUATypeDataType. Float maps to FLOAT and Integer to INTEGER, and back again. Every other value
 * in either direction throws CommunicationTranslatorException with the NotDefined message.
 */
using NhOpcuaData = ElsaFen.LibInternal.Basics.Enumerations.OpcuaData;
using ScOpcuaData = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919.OPCUATypeDataType;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Enums {

    /// <summary>
    /// Translates opcua data enum between NH and SC side.
    /// </summary>
    public class OpcuaDataEnumTranslator : EntityMapperTranslator<NhOpcuaData, ScOpcuaData> {
        private const string NotDefined = "Not defined OPCUA type";
        /// <summary>
        /// Matches by case rather than by casting, so FLOAT is produced even if the two enums
        /// number Float differently.
        /// </summary>
        protected override ScOpcuaData BusinessToService(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhOpcuaData value) {
            switch (value) {
                case NhOpcuaData.Float: return ScOpcuaData.FLOAT;
                case NhOpcuaData.Integer: return ScOpcuaData.INTEGER;
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
        protected override NhOpcuaData ServiceToBusiness(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, ScOpcuaData value) {
            switch (value) {
                case ScOpcuaData.FLOAT: return NhOpcuaData.Float;
                case ScOpcuaData.INTEGER: return NhOpcuaData.Integer;
                // Only FLOAT and INTEGER come back; any other value on the service side stops
                // translation here.
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
