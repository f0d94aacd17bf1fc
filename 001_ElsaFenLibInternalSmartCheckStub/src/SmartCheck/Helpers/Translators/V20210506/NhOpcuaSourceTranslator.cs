/*
 * Converts an OPC UA data source between NhOpcuaSource and OPCUAType, where the data type is the
 * only mapped member. The service converts it to OPCUATypeDataType or back to OpcuaData, and
 * failures are wrapped in a CommunicationTranslatorException that names the source type.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.OPCUA;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhOpcuaSourceTranslator : EntityMapperTranslator<NhOpcuaSource, OPCUAType>
    {
        #region Methods

        protected override OPCUAType BusinessToService(IEntityTranslatorService service, NhOpcuaSource value)
        {
            try
            {
                // DataType is passed to the service without a null check, so the service decides
                // how a missing value is handled.
                return new OPCUAType
                {
                    DataType = service.Translate<OPCUATypeDataType>(value.DataType)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhOpcuaSource)}", e);
            }
        }

        protected override NhOpcuaSource ServiceToBusiness(IEntityTranslatorService service, OPCUAType value)
        {
            try
            {
                return new NhOpcuaSource
                {
                    DataType = service.Translate<OpcuaData>(value.DataType)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(OPCUAType)}", e);
            }
        }

        #endregion
    }
}
