/*
 * Maps server settings (name, port and an optional SSL switch) between the business entity and the
 * service contract. The contract holds UseSSL as a plain bool, so the nullable UseSSL is split
 * into UseSSL and UseSSLSpecified on the way out and joined again on the way in. Failures are
 * rewrapped as CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhServerSettingsTranslator : EntityMapperTranslator<NhServerSettings, ServerType>
    {

        protected override ServerType BusinessToService(IEntityTranslatorService service, NhServerSettings value)
        {

            try
            {
                // Example: a null UseSSL gives UseSSL false and UseSSLSpecified false, and a
                // UseSSL of true gives true and true. Name and Port are copied unchanged.
                return new ServerType
                {
                    Name = value.Name,
                    Port = value.Port,
                    UseSSL = value.UseSSL.GetValueOrDefault(),
                    UseSSLSpecified = (value.UseSSL.HasValue) ? true : false

                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhServerSettings)), e);
            }
        }

        protected override NhServerSettings ServiceToBusiness(IEntityTranslatorService service, ServerType value)
        {
            try
            {
                // A cleared UseSSLSpecified yields null whatever UseSSL holds, so an unset switch
                // stays unset after a round trip.
                return new NhServerSettings
                {
                    Name = value.Name,
                    Port = value.Port,
                    UseSSL = (value.UseSSLSpecified) ? (bool?)value.UseSSL : null
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ServerType)), e);
            }
        }
    }
}
