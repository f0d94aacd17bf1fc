/*
 * Copies the NTP server setting between the business entity and the service contract type. Each
 * direction builds a new object with only Server set. A failure is rethrown as a
 * CommunicationTranslatorException that names the source type and keeps the cause as its inner
 * exception.
 */
#region Usings

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

#endregion

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
  #region NhNtpConfigTranslator
  public class NhNtpConfigTranslator :
      EntityMapperTranslator<NhNtpConfig, NTPConfigType>
  {
    #region EntityMapperTranslator
    protected override NTPConfigType BusinessToService(IEntityTranslatorService service, NhNtpConfig value)
    {
      try
      {
        // Server is assigned as it is, with no parsing or check, so whatever the business entity
        // holds reaches the contract unchanged.
        NTPConfigType ret = new NTPConfigType
        {
          Server = value.Server
        };

        return ret;
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhNtpConfig)), ex);
      }
    }

    protected override NhNtpConfig ServiceToBusiness(IEntityTranslatorService service, NTPConfigType value)
    {
      try
      {
        // The reverse assignment is just as direct, so a round trip gives back the same Server
        // value.
        NhNtpConfig ret = new NhNtpConfig
        {
          Server = value.Server
        };

        return ret;
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NTPConfigType)), ex);
      }
    }
    #endregion
  }
  #endregion
}
