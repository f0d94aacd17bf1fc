/*
 * Converts the OPC UA data type between the business OpcuaData and the service OPCUATypeDataType,
 * pairing Float with FLOAT and Integer with INTEGER in both directions. Any other value throws
 * CommunicationTranslatorException with NotDefined, so both switches must be extended together.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Enums
{
    public class OpcuaDataEnumTranslator : EntityMapperTranslator<OpcuaData, OPCUATypeDataType>
    {
        #region locale variables
        
        /// <summary>
        /// Exception message shared by both directions.
        /// </summary>
        private const string NotDefined = "Not defined OPCUA type";

        #endregion
        
        #region protected methods

        /// <summary>
        /// Symmetric with ServiceToBusiness: Integer goes to INTEGER and back to Integer.
        /// </summary>
        protected override OPCUATypeDataType BusinessToService(IEntityTranslatorService service, OpcuaData value)
        {
            switch (value)
            {
                case OpcuaData.Float:
                    return OPCUATypeDataType.FLOAT;
                case OpcuaData.Integer:
                    return OPCUATypeDataType.INTEGER;
                // A number cast to OpcuaData outside the two declared members reaches this throw.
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

        #endregion
    }
}
