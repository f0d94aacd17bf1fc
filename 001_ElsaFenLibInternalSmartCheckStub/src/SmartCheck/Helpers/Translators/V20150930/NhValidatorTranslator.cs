/*
 * Maps a validator between NhValidator and ValidatorType and hands its details to the translator
 * service as ValidatorDetailsXmlType, or back as NhValidatorDetails. The details translation in
 * NhValidatorDetailsTranslator does not copy ValidatorType, so that value travels as the separate
 * ValidatorType1 field. ServiceToBusiness then sets it on the translated details after
 * construction. Dates and optional Guids use the same value-plus-Specified and null-string
 * conventions as the user translator.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
	public class NhValidatorTranslator : EntityMapperTranslator<NhValidator, ValidatorType>
	{
		protected override ValidatorType BusinessToService(IEntityTranslatorService service, NhValidator value)
		{
            try
            {
                return new ValidatorType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    MeasurementConfig = value.MeasurementConfigGuid?.ToString(),
                    Name = value.Name,
                    ValidatorDetails = service.Translate<ValidatorDetailsXmlType>(value.ValidatorDetailsObject),
                    ValidatorType1 = value.ValidatorDetailsObject.ValidatorType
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
                var result = new NhValidator()
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                    ChangeUser = value.ChangeUser != null ? (Guid?)new Guid(value.ChangeUser) : null,
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                    CreateUser = value.CreateUser != null ? (Guid?)new Guid(value.CreateUser) : null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    MeasurementConfigGuid = value.MeasurementConfig != null ? (Guid?)new Guid(value.MeasurementConfig) : null,
                    Name = value.Name,
                    ValidatorDetailsObject = service.Translate<NhValidatorDetails>(value.ValidatorDetails)
                };
                // This must run after the initializer, once the details exist. The details
                // translator builds them without a ValidatorType, so without this line it stays
                // unset. If the translated details are null, this assignment throws and the catch
                // wraps it.
                result.ValidatorDetailsObject.ValidatorType = value.ValidatorType1;
                return result;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ValidatorType)), ex);
            }
        }
    }
}
