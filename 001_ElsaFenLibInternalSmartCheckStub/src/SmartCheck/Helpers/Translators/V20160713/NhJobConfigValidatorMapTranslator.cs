/*
 * Converts the link between a job configuration and a validator in both directions. The two
 * identifiers become strings for the service type and are parsed back into GUIDs, while the active
 * flag is copied unchanged. Errors on either path are rethrown as a
 * CommunicationTranslatorException naming the source type.
 */
using System;
using DC = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using DL = ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using DS = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using DT = ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    /// <summary>
    ///     Entity translator to translate business entities <see cref="DC.NhJobConfigValidatorMap" /> into service entities
    ///     <see
    ///         cref="DS.JobConfigValidatorMapType" />
    ///     .
    /// </summary>
    public class NhJobConfigValidatorMapTranslator : DT.EntityMapperTranslator<DC.NhJobConfigValidatorMap, DS.JobConfigValidatorMapType>
    {
        /// <inheritdoc />
        protected override DS.JobConfigValidatorMapType BusinessToService(DL.IEntityTranslatorService service, DC.NhJobConfigValidatorMap value)
        {
            try
            {
                // The identifier strings produced here are the ones ServiceToBusiness parses back
                // with new Guid.
                return new DS.JobConfigValidatorMapType
                {
                    Active = value.Active,
                    JobConfig = value.JobConfigGuid.ToString(),
                    Validator = value.ValidatorGuid.ToString()
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(DC.NhJobConfigValidatorMap)), ex);
            }
        }

        /// <inheritdoc />
        protected override DC.NhJobConfigValidatorMap ServiceToBusiness(DL.IEntityTranslatorService service, DS.JobConfigValidatorMapType value)
        {
            // A null or malformed JobConfig or Validator string makes new Guid throw. The catch
            // rewraps that error with the cause as the inner exception, so callers see one
            // exception type.
            try
            {
                return new DC.NhJobConfigValidatorMap
                {
                    Active = value.Active,
                    JobConfigGuid = new Guid(value.JobConfig),
                    ValidatorGuid = new Guid(value.Validator)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(DS.JobConfigValidatorMapType)), ex);
            }
        }
    }
}
