using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Enums
{
    /// <summary>
    /// Translator for mapping OpcuaData to SmartCheck V20220304 OPCUATypeDataType.
    /// </summary>
    public class OpcuaDataEnumTranslator :
        EntityMapperTranslator <OpcuaData, OPCUATypeDataType>
    {
        #region Constant Declaration Region

        /// <summary>
        /// The constant for the error message for not defined OPCUA type.
        /// </summary>
        private const string NotDefined = "Not defined OPCUA type";

        #endregion Constant Declaration Region

        #region Methods region

        /// <summary>
        /// Converts a OPCUA data to the corresponding OPCUATypeDataType.
        /// </summary>
        /// <param name="service">EntityTranslatorService.</param>
        /// <param name="value">Business entity value to convert.</param>
        protected override OPCUATypeDataType BusinessToService(
            IEntityTranslatorService service, OpcuaData value) => value switch
            {
                OpcuaData.Float => OPCUATypeDataType.FLOAT,
                OpcuaData.Integer => OPCUATypeDataType.INTEGER,
                _ => throw new CommunicationTranslatorException(NotDefined)
            };

        /// <summary>
        /// Converts a OPCUATypeDataType to the corresponding OpcuaData.
        /// </summary>
        /// <param name="service">EntityTranslatorService.</param>
        /// <param name="value">Service entity value to convert.</param>
        protected override OpcuaData ServiceToBusiness(
            IEntityTranslatorService service, OPCUATypeDataType value) => value switch
            {
                OPCUATypeDataType.FLOAT => OpcuaData.Float,
                OPCUATypeDataType.INTEGER => OpcuaData.Integer,
                _ => throw new CommunicationTranslatorException(NotDefined)
            };

        #endregion
    }
}
