/*
 * Maps an NTP configuration between the business NhNtpConfig and the service NTPConfigType by
 * copying its single Server value in each direction. No nested translation takes place, so the
 * translator service argument is unused. A null input, for instance, fails on the property read
 * and surfaces as a CommunicationTranslatorException with the original error inside.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhNtpConfigTranslator : EntityMapperTranslator<NhNtpConfig, NTPConfigType>
    {
        protected override NTPConfigType BusinessToService(IEntityTranslatorService service, NhNtpConfig value)
        {
            try
            {
                NTPConfigType retVal;
                retVal = new NTPConfigType();
                {
                    // Server is copied as is, with no check of its format or emptiness.
                    retVal.Server = value.Server;
                }
                return retVal;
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
                NhNtpConfig retVal;
                retVal = new NhNtpConfig();
                {
                    retVal.Server = value.Server;
                }
                return retVal;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NTPConfigType)), ex);
            }
        }
    }
}
