/*
 * Converts a measurement configuration between the business entity and the XML service type, in
 * both directions. Identifiers travel as Guid values on the business side and as strings in XML.
 * Nullable dates and flags use the value-plus-Specified pattern. The nested details object is
 * handed to the translator service, which applies whatever translator it holds for that type pair,
 * such as the details translator above. Several fields change name along the way, for example
 * FilterConfigInputGuid becomes InputFilter and JobConfigGuid becomes JobConfig.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    /// <summary>
    /// Translator class between <see cref="NhMeasurementConfig"/> and <see cref="MeasurementConfigType"/>. 
    /// </summary>
    public class NhMeasurementConfigTranslator : EntityMapperTranslator<NhMeasurementConfig, MeasurementConfigType>
    {
        #region Protected methods

        /// <summary>
        /// Converts a business entity to a service entity.
        /// </summary>
        /// <param name="service">Entity translator service that is able to translate sub entities.</param>
        /// <param name="value">Value to convert.</param>
        /// <returns>Translation result.</returns>
        protected override MeasurementConfigType BusinessToService(IEntityTranslatorService service, NhMeasurementConfig value)
        {
            // Any exception, including one from the nested details translation, is rethrown as a
            // CommunicationTranslatorException that holds the original as its inner exception.
            try
            {
                // BaseUuid, CurrentUuid and Unit are converted with plain ToString, so each one
                // always gets a string, in the standard hyphenated Guid form. The optional
                // references use ?. and stay null when they are absent. A null ChangeDate or
                // CreateDate is sent as DateTime.MinValue with its Specified flag false. Name is
                // copied unchanged here, whereas the reverse direction passes it through
                // OnTheFlyTranslator.CheckAndTranslate.
                return new MeasurementConfigType
                           {
                               Active = value.Active,
                               BaseUuid = value.BaseUuid.ToString(),
                               ChangeDate = value.ChangeDate ?? default(DateTime),
                               ChangeDateSpecified = value.ChangeDate != null,
                               ChangeUser = value.ChangeUser?.ToString(),
                               CreateDate = value.CreateDate ?? default(DateTime),
                               CreateDateSpecified = value.CreateDate != null,
                               CreateUser = value.CreateUser?.ToString(),
                               CurrentUuid = value.CurrentUuid.ToString(),
                               Demodulation = value.Demodulation ?? default(bool),
                               DemodulationSpecified = value.Demodulation != null,
                               InputFilter = value.FilterConfigInputGuid?.ToString(),
                               JobConfig = value.JobConfigGuid?.ToString(),
                               MeasurementConfigDetails = service
                                   .Translate<MeasurementConfigDetailsXmlType>(
                                       value.MeasurementConfigDetailsObject),
                               MeasuringPoint = value.MeasuringPointGuid?.ToString(),
                               Name = value.Name,
                               OutputFilter = value.FilterConfigOutputGuid?.ToString(),
                               LogicalInputChannel = value.LogicalInputChannelGuid?.ToString(),
                               Unit = value.Unit.ToString()
                           };
            }
            catch (Exception e)
            {
                // The message names the business type, and the inner exception carries the actual
                // cause.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMeasurementConfig)}",
                                                           e);
            }
        }

        /// <summary>
        /// Converts a service entity to a business entity.
        /// </summary>
        /// <param name="service">Entity translator service that is able to translate sub entities.</param>
        /// <param name="value">Value to convert.</param>
        /// <returns>Translation result.</returns>
        protected override NhMeasurementConfig ServiceToBusiness(IEntityTranslatorService service,
                                                                 MeasurementConfigType value)
        {
            // Like Unit, BaseUuid and CurrentUuid are parsed without a null check, so all three
            // must hold valid Guid strings. A null string or a malformed one makes new Guid throw,
            // and the whole translation is wrapped and rethrown by the catch.
            try
            {
                // Optional references come back as null when their string is null. Unit,
                // however, is passed straight to new Guid, so a null or missing value on it
                // makes the whole translation fail.
                // ChangeDate and CreateDate are read only when their Specified flag is set.
                return new NhMeasurementConfig
                           {
                               Active = value.Active,
                               BaseUuid = new Guid(value.BaseUuid),
                               ChangeDate = value.ChangeDateSpecified
                                                ? value.ChangeDate
                                                : default(DateTime?),
                               ChangeUser = value.ChangeUser != null
                                                ? new Guid(value.ChangeUser)
                                                : default(Guid?),
                               CreateDate = value.CreateDateSpecified
                                                ? value.CreateDate
                                                : default(DateTime?),
                               CreateUser = value.CreateUser != null
                                                ? new Guid(value.CreateUser)
                                                : default(Guid?),
                               CurrentUuid = new Guid(value.CurrentUuid),
                               Demodulation = value.DemodulationSpecified ? value.Demodulation : default(bool?),
                               FilterConfigInputGuid = value.InputFilter != null
                                                           ? new Guid(value.InputFilter)
                                                           : default(Guid?),
                               JobConfigGuid = value.JobConfig != null
                                                   ? new Guid(value.JobConfig)
                                                   : default(Guid?),
                               MeasurementConfigDetailsObject =
                                   service.Translate<NhMeasurementConfigDetails>(value.MeasurementConfigDetails),
                               MeasuringPointGuid = value.MeasuringPoint != null
                                                        ? new Guid(value.MeasuringPoint)
                                                        : default(Guid?),
                               Name = OnTheFlyTranslator.CheckAndTranslate(value.Name),
                               FilterConfigOutputGuid = value.OutputFilter != null
                                                            ? new Guid(value.OutputFilter)
                                                            : default(Guid?),
                               LogicalInputChannelGuid = value.LogicalInputChannel != null
                                                             ? new Guid(value.LogicalInputChannel)
                                                             : default(Guid?),
                               Unit = new Guid(value.Unit)
                           };
            }
            catch (Exception e)
            {
                // The message names the XML type, and the inner exception carries the actual
                // cause.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MeasurementConfigType)}",
                                                           e);
            }
        }

        #endregion
    }
}
