/*
 * Converts a validator between NhValidator and ValidatorType. Outgoing, Guids and nullable values
 * become strings, and nullable dates become a value plus a Specified flag. Incoming, the strings
 * are parsed back into Guids, and the Specified flags decide whether the dates are set. The nested
 * details go through service.Translate, which NhValidatorDetailsTranslator maps. The validator
 * type value is carried outside the details on ValidatorType1 and is written back into the details
 * after they are rebuilt.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhValidatorTranslator : EntityMapperTranslator<NhValidator, ValidatorType>
    {
        protected override ValidatorType BusinessToService(IEntityTranslatorService service, NhValidator value)
        {
            try
            {
                // BaseUuid and CurrentUuid are read through casts to NhBaseUuidEntity and
                // NhCurrentUuidEntity. A null date gives default(DateTime) with its Specified flag
                // false. Nullable Guids become their string form or null. ValidatorType1 is read
                // straight from ValidatorDetailsObject, so a null details object throws here, and
                // the catch below wraps the exception.
                return new ValidatorType
                {
                    Active = value.Active,
                    BaseUuid = ((NhBaseUuidEntity)value).BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser.HasValue ? value.ChangeUser.ToString() : null,
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser.HasValue ? value.CreateUser.ToString() : null,
                    CurrentUuid = ((NhCurrentUuidEntity)value).CurrentUuid.ToString(),
                    MeasurementConfig = value.MeasurementConfigGuid.HasValue ? value.MeasurementConfigGuid.ToString() : null,
                    Name = value.Name,
                    ValidatorDetails = service.Translate<ValidatorDetailsXmlType>(value.ValidatorDetailsObject),
                    ValidatorType1 = value.ValidatorDetailsObject.ValidatorType,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhValidator)), ex);
            }
        }

        protected override NhValidator ServiceToBusiness(IEntityTranslatorService service, ValidatorType value)
        {
            try
            {
                // Only Active goes in the initializer. The Guid assignments need casts to the base
                // entity types on a named variable, so the remaining fields are set as separate
                // statements.
                var validator = new NhValidator
                {
                    Active = value.Active,
                };
                ((NhBaseUuidEntity)validator).BaseUuid = new System.Guid(value.BaseUuid);
                // The date is used only when ChangeDateSpecified is true. Otherwise ChangeDate
                // stays null, whatever value the incoming field holds.
                validator.ChangeDate = value.ChangeDateSpecified ? new DateTime?(value.ChangeDate) : null;
                // new Guid(string) throws FormatException on text it cannot parse, and the catch
                // turns that into a CommunicationTranslatorException. A null string gives null
                // without parsing.
                validator.ChangeUser = value.ChangeUser != null ? new System.Guid?(new System.Guid(value.ChangeUser)) : null;
                validator.CreateDate = value.CreateDateSpecified ? new DateTime?(value.CreateDate) : null;
                validator.CreateUser = value.CreateUser != null ? new System.Guid?(new System.Guid(value.CreateUser)) : null;
                ((NhCurrentUuidEntity)validator).CurrentUuid = new System.Guid(value.CurrentUuid);
                // A null MeasurementConfig string maps to a null Guid. Any other string must parse
                // as a Guid.
                validator.MeasurementConfigGuid = value.MeasurementConfig != null ? new System.Guid?(new System.Guid(value.MeasurementConfig)) : null;
                validator.Name = value.Name;
                validator.ValidatorDetailsObject = service.Translate<NhValidatorDetails>(value.ValidatorDetails);
                // This must run after the details translation above, because it writes into the
                // object that translation just created. It restores the value that
                // BusinessToService moved out to ValidatorType1.
                validator.ValidatorDetailsObject.ValidatorType = value.ValidatorType1;
                return validator;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ValidatorType)), ex);
            }
        }
    }
}
