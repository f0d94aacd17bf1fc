/*
 * Maps the OPCUA data type between OpcuaData and the service's OPCUATypeDataType, each of which
 * has a float member and an integer member. Float goes out as FLOAT and INTEGER comes back as
 * Integer. The two switches mirror each other, so a round trip returns the starting value.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums
{
    public class OpcuaDataEnumTranslator : EntityMapperTranslator<OpcuaData, OPCUATypeDataType>
    {
        private const string NotDefined = "Not defined OPCUA type";

        protected override OPCUATypeDataType BusinessToService(IEntityTranslatorService service, OpcuaData value)
        {
            switch (value)
            {
                case OpcuaData.Float:
                    return OPCUATypeDataType.FLOAT;

                case OpcuaData.Integer:
                    return OPCUATypeDataType.INTEGER;

                // Values not listed, such as an undefined integer cast to OpcuaData, raise
                // CommunicationTranslatorException with the shared message.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override OpcuaData ServiceToBusiness(IEntityTranslatorService service, OPCUATypeDataType value)
        {
            switch (value)
            {
                case OPCUATypeDataType.FLOAT:
                    return OpcuaData.Float;

                case OPCUATypeDataType.INTEGER:
                    return OpcuaData.Integer;

                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
