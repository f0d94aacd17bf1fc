/*
 * Converts a validator between its business entity and the V20181030 service type, in both
 * directions. Scalar fields are copied, Guids travel as strings, and each nullable date becomes a
 * value plus a Specified flag. The details object is handed to the shared translator service. On
 * the business side the validator type lives inside the details object, but on the service side it
 * sits beside it, so each direction moves it separately. Any failure is rethrown as
 * CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhValidatorTranslator : EntityMapperTranslator
        <NhValidator, ValidatorType>
    {
        protected override ValidatorType BusinessToService(IEntityTranslatorService service, NhValidator value)
        {
            try
            {
                // A null ChangeDate or CreateDate is sent as DateTime.MinValue with its Specified
                // flag false, so the receiver can tell an absent date from a real one.
                // ValidatorType1 is read through ValidatorDetailsObject, so a null details object
                // throws here and is wrapped below.
                var returnValue = new ValidatorType()
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? default(DateTime),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? default(DateTime),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    MeasurementConfig = value.MeasurementConfigGuid?.ToString(),
                    Name = value.Name,
                    ValidatorDetails = service.Translate<ValidatorDetailsXmlType>(value.ValidatorDetailsObject),
                    ValidatorType1 = value.ValidatorDetailsObject.ValidatorType,
                };

                return returnValue;
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhValidator)}", exception);
            }
        }

        protected override NhValidator ServiceToBusiness(IEntityTranslatorService service, ValidatorType value)
        {
            try
            {
                // Each Guid string is parsed with new Guid, so a malformed string, or a null
                // BaseUuid or CurrentUuid, throws and is wrapped below. A date is restored only
                // when its Specified flag is true, so a MinValue sent with the flag false comes
                // back as null.
                var returnValue = new NhValidator()
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? new DateTime?(value.ChangeDate) : null,
                    ChangeUser = value.ChangeUser != null ? new Guid?(new Guid(value.ChangeUser)) : null,
                    CreateDate = value.CreateDateSpecified ? new DateTime?(value.CreateDate) : null,
                    CreateUser = value.CreateUser != null ? new Guid?(new Guid(value.CreateUser)) : null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    MeasurementConfigGuid = value.MeasurementConfig != null ? new Guid?(new Guid(value.MeasurementConfig)) : null,
                    Name = value.Name,
                    ValidatorDetailsObject = service.Translate<NhBusinessEntities.BusinessEntities.Details.Measurement.NhValidatorDetails>(value.ValidatorDetails),
                };
                // This must run after the details have been translated, because the validator type
                // is stored on that translated object. If Translate returned null, this line
                // throws and the error is wrapped.
                returnValue.ValidatorDetailsObject.ValidatorType = value.ValidatorType1;
                return returnValue;
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ValidatorType)}", exception);
            }
        }
    }
}
