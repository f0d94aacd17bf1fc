/*
 * Maps an OPC UA data source between NhOpcuaSource and OPCUAType, carrying only its data type. The
 * data type is an enumeration on each side and is converted by the translator service rather than
 * cast. Any exception raised during that call is wrapped in a CommunicationTranslatorException
 * naming the source type, with the original kept as the inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.OPCUA;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhOpcuaSourceTranslator : EntityMapperTranslator<NhOpcuaSource, OPCUAType>
    {
        protected override OPCUAType BusinessToService(IEntityTranslatorService service, NhOpcuaSource value)
        {
            try
            {
                OPCUAType retVal;
                retVal = new OPCUAType();
                {
                    retVal.DataType = service.Translate<OPCUATypeDataType>(value.DataType);
                }
                return retVal;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhOpcuaSource)), ex);
            }
        }

        protected override NhOpcuaSource ServiceToBusiness(IEntityTranslatorService service, OPCUAType value)
        {
            try
            {
                NhOpcuaSource retVal;
                retVal = new NhOpcuaSource();
                {
                    // Basics.Enumerations resolves through the enclosing ElsaFen.LibInternal
                    // namespace, because that namespace has no using directive here.
                    retVal.DataType = service.Translate<Basics.Enumerations.OpcuaData>(value.DataType);
                }
                return retVal;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(OPCUAType)), ex);
            }
        }
    }
}
