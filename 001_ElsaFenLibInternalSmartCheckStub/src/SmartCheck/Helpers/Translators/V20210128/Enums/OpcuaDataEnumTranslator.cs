/*
 * Maps the OPC UA data type, Float or Integer, between OpcuaData and the SmartCheckV20210128
 * OPCUATypeDataType enum in both directions. Any other value throws
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Enums
{
    public class OpcuaDataEnumTranslator : EntityMapperTranslator<OpcuaData, SmartCheckV20210128.OPCUATypeDataType>
    {
        private const string NotDefined = "Not defined OPCUA type";

        protected override SmartCheckV20210128.OPCUATypeDataType BusinessToService(IEntityTranslatorService service, OpcuaData value)
        {
            switch (value)
            {
                // Example: OpcuaData.Float returns FLOAT, and ServiceToBusiness turns FLOAT back
                // into Float.
                case OpcuaData.Float: return SmartCheckV20210128.OPCUATypeDataType.FLOAT;
                case OpcuaData.Integer: return SmartCheckV20210128.OPCUATypeDataType.INTEGER;
            }

            // Reached for any value besides Float and Integer.
            throw new CommunicationTranslatorException(NotDefined);
        }

        protected override OpcuaData ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20210128.OPCUATypeDataType value)
        {
            switch (value)
            {
                case SmartCheckV20210128.OPCUATypeDataType.FLOAT: return OpcuaData.Float;
                case SmartCheckV20210128.OPCUATypeDataType.INTEGER: return OpcuaData.Integer;
            }

            // Service values other than FLOAT and INTEGER are rejected here.
            throw new CommunicationTranslatorException(NotDefined);
        }
    }
}
