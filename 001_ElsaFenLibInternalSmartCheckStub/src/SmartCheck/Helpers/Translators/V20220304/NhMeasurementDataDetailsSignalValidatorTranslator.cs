/*
 * Converts a signal validator between its business form with Guid identifiers and its service form
 * with string identifiers. AverageValue and UnitString pass through unchanged, while UnitUuid and
 * ValidatorUuid go through Guid.ToString on the way out and new Guid on the way in. Any exception
 * becomes a CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator;
using ServiceTypes = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using BusinessTypes = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhMeasurementDataDetailsSignalValidatorTranslator : EntityMapperTranslator<BusinessTypes.NhMeasurementDataDetailsSignalValidator, ServiceTypes.MeasurementDataDetailsXmlTypeSignalValidator>
    {
        #region Methods

        protected override ServiceTypes.MeasurementDataDetailsXmlTypeSignalValidator BusinessToService(IEntityTranslatorService service, BusinessTypes.NhMeasurementDataDetailsSignalValidator value)
        {
            try
            {
                // Both identifiers are written in Guid's default lower-case hyphenated form, so a
                // round trip through ServiceToBusiness gives back the same Guid values.
                return new ServiceTypes.MeasurementDataDetailsXmlTypeSignalValidator()
                {
                    AverageValue = value.AverageValue,
                    UnitString = value.UnitString,
                    UnitUuid = value.UnitUuid.ToString(),
                    ValidatorUuid = value.ValidatorUuid.ToString(),
                };
            }
            catch (Exception ex)
            {
                // Wrapping keeps callers to a single exception type while keeping the cause as the
                // inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(BusinessTypes.NhMeasurementDataDetailsSignalValidator)), ex);
            }
        }

        protected override BusinessTypes.NhMeasurementDataDetailsSignalValidator ServiceToBusiness(IEntityTranslatorService service, ServiceTypes.MeasurementDataDetailsXmlTypeSignalValidator value)
        {
            try
            {
                // Both UnitUuid and ValidatorUuid must parse as Guid text. A null, empty or
                // malformed string throws inside the initializer, so no partial validator is
                // returned.
                return new BusinessTypes.NhMeasurementDataDetailsSignalValidator()
                {
                    AverageValue = value.AverageValue,
                    UnitString = value.UnitString,
                    UnitUuid = new Guid(value.UnitUuid),
                    ValidatorUuid = new Guid(value.ValidatorUuid),
                };
            }
            catch (Exception ex)
            {
                // The message names the service validator type, the type that was being read when
                // the failure happened.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ServiceTypes.MeasurementDataDetailsXmlTypeSignalValidator)), ex);
            }
        }
        #endregion
    }
}
