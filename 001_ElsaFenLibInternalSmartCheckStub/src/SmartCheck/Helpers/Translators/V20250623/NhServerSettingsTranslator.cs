/*
 * Converts server settings between NhServerSettings and ServerType. Name and Port are copied as
 * they stand. The two optional switches, UseSSL and SkipVerification, each travel as a bool plus a
 * Specified flag, so an unset value can be told apart from false.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhServerSettingsTranslator : EntityMapperTranslator<NhServerSettings, ServerType>
    {
        #region IEntityMapperTranslatorBase<NhServerSettings, ServerType> Members

        protected override ServerType BusinessToService(IEntityTranslatorService service, NhServerSettings value)
        {
            try
            {
                // GetValueOrDefault turns a null switch into false, and the paired flag set from
                // HasValue marks it as unset. For example, UseSSL null gives UseSSL false and
                // UseSSLSpecified false.
                return new ServerType(){Name = value.Name, Port = value.Port, UseSSL = value.UseSSL.GetValueOrDefault(), UseSSLSpecified = value.UseSSL.HasValue, SkipVerification = value.SkipVerification.GetValueOrDefault(), SkipVerificationSpecified = value.SkipVerification.HasValue};
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhServerSettings)), exception);
            }
        }

        protected override NhServerSettings ServiceToBusiness(IEntityTranslatorService service, ServerType value)
        {
            try
            {
                // Reading the flag first restores null for unset switches. Reading UseSSL alone
                // would turn every unset value into an explicit false.
                return new NhServerSettings(){Name = value.Name, Port = value.Port, UseSSL = (value.UseSSLSpecified ? new bool?(value.UseSSL) : null), SkipVerification = (value.SkipVerificationSpecified ? new bool?(value.SkipVerification) : null)};
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ServerType)), exception);
            }
        }

        #endregion
    }
}
