namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

    /// <summary>
    /// The translator between V20220304 Service type and standard data type.
    /// </summary>
    public class NhValidatorTranslator : EntityMapperTranslator<NhValidator, ValidatorType>
    {
        /// <summary>
        /// Translates a Business Entity into a Service Entity.
        /// </summary>
        /// <param name="service">The Entity Translator Service.</param>
        /// <param name="value">The Business Entity.</param>
        /// <returns>The Service Entity which represents the service data.</returns>
        /// <exception cref="CommunicationTranslatorException">
        /// If an error occurs during the translation.
        /// </exception>
        protected override ValidatorType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhValidator value)
        {
            // Every failure while building the service object, including a null detail object, is
            // rethrown as CommunicationTranslatorException with the original as inner exception.
            try
            {
                // When ChangeDate or CreateDate is null, the date is written as DateTime.MinValue
                // and its Specified flag is false. The XML serializer then leaves the element out,
                // so the placeholder never reaches the service.
                return new ValidatorType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser == null ? null : value.ChangeUser.ToString(),
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser == null ? null : value.CreateUser.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    MeasurementConfig = value.MeasurementConfigGuid == null ? null : value.MeasurementConfigGuid.ToString(),
                    Name = value.Name,
                    ValidatorDetails = service.Translate<ValidatorDetailsXmlType>(value.ValidatorDetailsObject),
                    ValidatorType1 = value.ValidatorDetailsObject.ValidatorType,
                };
            }
            catch (Exception ex)
            {
                // The message names the business type so a failure can be told apart from one in
                // the reverse direction.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhValidator)}", ex);
            }
        }

        /// <summary>
        /// Translates a Service Entity into a Business Entity.
        /// </summary>
        /// <param name="service">The Entity Translator Service.</param>
        /// <param name="value">The Service Entity.</param>
        /// <returns>
        /// The Business Entity which represents the business data.
        /// </returns>
        /// <exception cref="CommunicationTranslatorException">
        /// If an error occurs during the translation.
        /// </exception>
        protected override NhValidator ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, ValidatorType value)
        {
            // A missing or malformed BaseUuid or CurrentUuid makes the Guid constructor throw, and
            // the catch below reports that as a translation error.
            try
            {
                // A date is read only when its Specified flag is set. Otherwise it becomes null,
                // so an omitted element is not taken as DateTime.MinValue.
                var validator = new NhValidator
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                    ChangeUser = value.ChangeUser == null ? (Guid?)null : new Guid(value.ChangeUser),
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                    CreateUser = value.CreateUser == null ? (Guid?)null : new Guid(value.CreateUser),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    MeasurementConfigGuid = value.MeasurementConfig == null ? (Guid?)null : new Guid(value.MeasurementConfig),
                    Name = value.Name,
                    ValidatorDetailsObject = service.Translate<NhValidatorDetails>(value.ValidatorDetails),
                };
                // The validator type is held in its own service field, so it is copied onto the
                // translated detail object afterwards. This needs that object to exist; if it is
                // null, the resulting exception is wrapped below.
                validator.ValidatorDetailsObject.ValidatorType = value.ValidatorType1;
                return validator;
            }
            catch (Exception ex)
            {
                // The message names the service type, marking the service-to-business direction.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ValidatorType)}", ex);
            }
        }
    }
}
