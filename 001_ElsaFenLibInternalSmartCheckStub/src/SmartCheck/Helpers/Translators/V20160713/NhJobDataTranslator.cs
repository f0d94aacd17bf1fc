using System;
using DC = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using DL = ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using DS = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using DT = ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    /// <summary>
    ///     Entity translator to translate business entities <see cref="DC.NhJobData" /> into service entities
    ///     <see
    ///         cref="DS.JobDataType" />
    ///     .
    /// </summary>
    public class NhJobDataTranslator : DT.EntityMapperTranslator<DC.NhJobData, DS.JobDataType>
    {
        /// <inheritdoc />
        protected override DS.JobDataType BusinessToService(DL.IEntityTranslatorService service, DC.NhJobData value)
        {
            // A measurement record ties one timestamp to its own UUID and to the job configuration
            // it belongs to.
            try
            {
                // The timestamp is copied unchanged, with no Specified flag, so it is always sent.
                return new DS.JobDataType
                {
                    CurrentUuid = value.CurrentUuid.ToString(),
                    JobConfig = value.JobConfigGuid?.ToString(),
                    MeasurementTimeStamp = value.TimeStamp
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(DC.NhJobData)), ex);
            }
        }

        /// <inheritdoc />
        protected override DC.NhJobData ServiceToBusiness(DL.IEntityTranslatorService service, DS.JobDataType value)
        {
            // Both UUID strings must be well-formed GUIDs, or the parse error ends up in the
            // catch. A null JobConfig gives a null job config.
            try
            {
                // No other job data fields are carried in this message.
                return new DC.NhJobData
                {
                    CurrentUuid = new Guid(value.CurrentUuid),
                    TimeStamp = value.MeasurementTimeStamp,
                    JobConfigGuid = value.JobConfig != null ? new Guid(value.JobConfig) : (Guid?)null
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(DS.JobDataType)), ex);
            }
        }
    }
}
