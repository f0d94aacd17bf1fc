/*
 * Maps the link between a job configuration and a trigger, NhJobConfigTriggerMap, to and from
 * JobConfigTriggerMapType. The two ids are written as Guid strings and parsed back with the Guid
 * constructor, and the Active flag is copied as it is. Nothing is delegated to the service, and
 * any exception is wrapped in CommunicationTranslatorException.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    #region NhJobConfigTriggerMapTranslator

    public class NhJobConfigTriggerMapTranslator
    : EntityMapperTranslator<NhJobConfigTriggerMap, JobConfigTriggerMapType>
    {
        #region Methods

        protected override JobConfigTriggerMapType BusinessToService(IEntityTranslatorService service, NhJobConfigTriggerMap value)
        {
            try
            {
                // Both ids are written with ToString, which gives the default hyphenated
                // 36-character Guid form that the reverse method parses.
                return new JobConfigTriggerMapType()
                {
                    Active = value.Active,
                    JobConfig = value.JobConfigGuid.ToString(),
                    Trigger = value.TriggerGuid.ToString()
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhJobConfigTriggerMap)}", ex);
            }
        }

        protected override NhJobConfigTriggerMap ServiceToBusiness(IEntityTranslatorService service, JobConfigTriggerMapType value)
        {
            try
            {
                // Both ids are required. A null or unparsable JobConfig or Trigger string makes
                // the Guid constructor throw, and the catch rethrows it, so a partly filled map is
                // never returned.
                return new NhJobConfigTriggerMap()
                {
                    Active = value.Active,
                    JobConfigGuid = new Guid?(new Guid(value.JobConfig)),
                    TriggerGuid = new Guid?(new Guid(value.Trigger))
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(JobConfigTriggerMapType)}", ex);
            }
        }

        #endregion
    }

    #endregion
}
