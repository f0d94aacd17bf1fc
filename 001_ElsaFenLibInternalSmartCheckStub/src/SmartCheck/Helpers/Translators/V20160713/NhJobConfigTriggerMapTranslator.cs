/*
 * Converts the link between a job configuration and a trigger in both directions. The two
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
    ///     Entity translator to translate business entities <see cref="DC.NhJobConfigTriggerMap" /> into service entities
    ///     <see
    ///         cref="DS.JobConfigTriggerMapType" />
    ///     .
    /// </summary>
    public class NhJobConfigTriggerMapTranslator : DT.EntityMapperTranslator<DC.NhJobConfigTriggerMap, DS.JobConfigTriggerMapType>
    {
        /// <inheritdoc />
        protected override DS.JobConfigTriggerMapType BusinessToService(DL.IEntityTranslatorService service, DC.NhJobConfigTriggerMap value)
        {
            try
            {
                // The identifier strings produced here are the ones ServiceToBusiness parses back
                // with new Guid.
                return new DS.JobConfigTriggerMapType
                {
                    Active = value.Active,
                    JobConfig = value.JobConfigGuid.ToString(),
                    Trigger = value.TriggerGuid.ToString()
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(DC.NhJobConfigTriggerMap)), ex);
            }
        }

        /// <inheritdoc />
        protected override DC.NhJobConfigTriggerMap ServiceToBusiness(DL.IEntityTranslatorService service, DS.JobConfigTriggerMapType value)
        {
            // A null or malformed JobConfig or Trigger string makes new Guid throw. The catch
            // rewraps that error with the cause as the inner exception, so callers see one
            // exception type.
            try
            {
                return new DC.NhJobConfigTriggerMap
                {
                    Active = value.Active,
                    JobConfigGuid = new Guid(value.JobConfig),
                    TriggerGuid = new Guid(value.Trigger)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(DS.JobConfigTriggerMapType)), ex);
            }
        }
    }
}
