/*
 * Converts an OPC UA source description, which holds only a data type, between the business entity
 * and the service contract type. Each direction passes DataType to service.Translate with the
 * other side's enum type: OPCUATypeDataType outward and Basics.Enumerations.OpcuaData inward. Any
 * failure is wrapped in a CommunicationTranslatorException that names the source type.
 */
#region Usings

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.OPCUA;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

#endregion

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
  #region NhOpcuaSourceTranslator
  public class NhOpcuaSourceTranslator :
      EntityMapperTranslator<NhOpcuaSource, OPCUAType>
  {
    #region EntityMapperTranslator
    protected override OPCUAType BusinessToService(IEntityTranslatorService service, NhOpcuaSource value)
    {
      try
      {
        // DataType is the only member, so the result depends entirely on the service's enum
        // conversion. If that conversion throws, the catch below wraps it.
        OPCUAType ret = new OPCUAType
        {
          DataType = service.Translate<OPCUATypeDataType>(value.DataType)
        };

        return ret;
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
        NhOpcuaSource ret = new NhOpcuaSource
        {
          DataType = service.Translate<Basics.Enumerations.OpcuaData>(value.DataType)
        };

        return ret;
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(OPCUAType)), ex);
      }
    }
    #endregion
  }
  #endregion
}
