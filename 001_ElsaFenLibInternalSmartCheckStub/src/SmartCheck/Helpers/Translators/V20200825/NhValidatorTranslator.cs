/*
 * Converts validators between the business entity NhValidator and the V20200825 service type
 * ValidatorType, in both directions. Scalar fields are copied as they are, Guids travel as
 * strings, and each optional date travels as a value plus a Specified flag. The nested details
 * object is passed to the translator service. The validator type, which the business model keeps
 * on that details object, becomes the top-level ValidatorType1 field on the way out and is put
 * back on the way in.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using System;
using NhValidatorDetails = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement.NhValidatorDetails;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    /// <summary>
    /// Translator for <see cref="NhValidator"/>.
    /// </summary>
    public class NhValidatorTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhValidator, LibInternal.SmartCheckStub.SmartCheckV20200825.ValidatorType>
    {
        /// <summary>
        /// Converts business to service object. Careful: Derived classes should not contain
        /// any attributes(for <see href="http://www.codeproject.com/Articles/36161/AutoMapper-Getting-Real-with-Magic"/>)
        /// </summary>
        /// <param name="service">The <see cref="IEntityTranslatorService"/> to use</param>
        /// <param name="value">The object to translate from.</param>
        /// <returns>
        /// The specified translated object of type <typeparamref name="TServiceEntity"/>.
        /// </returns>
        protected override LibInternal.SmartCheckStub.SmartCheckV20200825.ValidatorType BusinessToService(
            IEntityTranslatorService service, NhValidator value)
        {
            // Any failure is rethrown as CommunicationTranslatorException with the original as its
            // inner exception, including the NullReferenceException raised when
            // ValidatorDetailsObject is null and its ValidatorType is read.
            try
            {
                // A null ChangeDate or CreateDate becomes DateTime.MinValue with its Specified
                // flag false, so the service side can tell the date was absent: ChangeDate null
                // gives ChangeDate = MinValue and ChangeDateSpecified = false. Null user and
                // config Guids become null strings through the null-conditional call.
                return new LibInternal.SmartCheckStub.SmartCheckV20200825.ValidatorType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? new DateTime(),
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? new DateTime(),
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    MeasurementConfig = value.MeasurementConfigGuid?.ToString(),
                    Name = value.Name,
                    ValidatorDetails = service.Translate<LibInternal.SmartCheckStub.SmartCheckV20200825.ValidatorDetailsXmlType>(value.ValidatorDetailsObject),
                    ValidatorType1 = value.ValidatorDetailsObject.ValidatorType
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhValidator)), ex);
            }
        }

        /// <summary>
        /// Converts service to business object. Careful: Derived classes should not contain
        /// any attributes(for <see href="http://www.codeproject.com/Articles/36161/AutoMapper-Getting-Real-with-Magic"/>)
        /// </summary>
        /// <param name="service">The <see cref="IEntityTranslatorService"/> to use.</param>
        /// <param name="value">The object to translate from.</param>
        /// <returns>
        /// The specified translated object of type <c>BusinessEntity</c>.
        /// </returns>
        protected override NhValidator ServiceToBusiness(IEntityTranslatorService service, LibInternal.SmartCheckStub.SmartCheckV20200825.ValidatorType value)
        {
            try
            {
                // BaseUuid and CurrentUuid are parsed without a check, so a null or malformed
                // string throws here. The optional user and config strings are parsed only when
                // they are not null, and dates are kept only when their Specified flag is set,
                // which reverses the mapping in BusinessToService.
                var validator = new NhValidator
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null,
                    ChangeUser = value.ChangeUser != null ? (Guid?)new Guid(value.ChangeUser) : null,
                    CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,
                    CreateUser = value.CreateUser != null ? (Guid?)new Guid(value.CreateUser) : null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    MeasurementConfigGuid = value.MeasurementConfig != null ? (Guid?)new Guid(value.MeasurementConfig) : null,
                    Name = value.Name,
                    ValidatorDetailsObject = service.Translate<NhValidatorDetails>(value.ValidatorDetails),
                };
                // This has to come after the initializer because it writes onto the details object
                // the service has just created. If that translation returns null, this line throws
                // and the catch wraps the exception.
                validator.ValidatorDetailsObject.ValidatorType = value.ValidatorType1;
                return validator;
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(LibInternal.SmartCheckStub.SmartCheckV20200825.ValidatorType)), ex);
            }
        }
    }
}
