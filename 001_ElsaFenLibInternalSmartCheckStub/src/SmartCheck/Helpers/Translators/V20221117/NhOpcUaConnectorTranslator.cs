/*
 * Converts OPC UA connector settings between the business entity and the service contract type, in
 * both directions. Password, Port and User are copied directly. Any failure, including one from
 * the Encryption conversion through the service, is rethrown as a CommunicationTranslatorException
 * that names the source type and keeps the cause as its inner exception.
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
  #region NhOpcUaConnectorTranslator
  /// <summary>
  /// Maps the industrial protocol server settings. LimitNodePelrimexTo31bit uses the nullable/Specified
  /// pattern; Encryption is an enum converted by the service.
  /// </summary>
  public class NhOpcUaConnectorTranslator :
      EntityMapperTranslator<NhOpcUaConnector, OPCUAConnectorType>
  {
    #region EntityMapperTranslator
    protected override OPCUAConnectorType BusinessToService(IEntityTranslatorService service, NhOpcUaConnector value)
    {
      try
      {
        // A null LimitNodePelrimexTo31bit leaves false in the value field with the Specified flag
        // false. An explicit true or false goes out with the flag true, which keeps "false" and
        // "not set" apart.
        OPCUAConnectorType ret = new OPCUAConnectorType
        {
          Password = value.Password,
          Port = value.Port,
          User = value.User,
          LimitNodePelrimexTo31bit = value.LimitNodePelrimexTo31bit.GetValueOrDefault(),
          LimitNodePelrimexTo31bitSpecified = value.LimitNodePelrimexTo31bit != null,
          Encryption = service.Translate<OPCUAEncryptionType>(value.Encryption)
        };

        return ret;
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhOpcUaConnector)), ex);
      }
    }

    protected override NhOpcUaConnector ServiceToBusiness(IEntityTranslatorService service, OPCUAConnectorType value)
    {
      try
      {
        // When the contract flag is false, LimitNodePelrimexTo31bit comes back null even if the
        // value field is true. The Encryption target type carries its Basics.Enumerations prefix
        // because that namespace has no using directive in this file.
        NhOpcUaConnector ret = new NhOpcUaConnector
        {
          Password = value.Password,
          Port = value.Port,
          User = value.User,
          LimitNodePelrimexTo31bit = value.LimitNodePelrimexTo31bitSpecified ? value.LimitNodePelrimexTo31bit : null as bool?,
          Encryption = service.Translate<Basics.Enumerations.OpcuaEncryption>(value.Encryption)
        };

        return ret;
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(OPCUAConnectorType)), ex);
      }
    }
    #endregion
  }
  #endregion
}
