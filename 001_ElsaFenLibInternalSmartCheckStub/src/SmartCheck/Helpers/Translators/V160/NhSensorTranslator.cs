/*
 * Converts a sensor between the business entity and the V160 service type in both directions. It
 * copies flags, names and audit fields, turns each nullable date into a value plus a Specified
 * flag, and converts user ids between Guid and string. The nested sensor details are not mapped
 * here; they go back to the translator service passed into each method, so that service must be
 * able to translate the details pair. A failure in either direction surfaces as a
 * CommunicationTranslatorException with the original error as its inner exception.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    /// <summary>
    /// This translator translates:
    /// <list type="bullet">
    /// <item>From the business type <see cref="NhSensor"/></item>
    /// <item>To the service type <see cref="SensorType"/></item>
    /// </list>
    /// </summary>
    public class NhSensorTranslator : EntityMapperTranslator<NhSensor, SensorType>
    {
        #region Methods

        /// <exception cref="System.Exception">Cannot translate {typeof(<see cref="NhSensor"/>)}.</exception>
        protected override SensorType BusinessToService(IEntityTranslatorService service, NhSensor value)
        {
            // Each nullable date becomes two fields: the value, or the DateTime default when it is
            // missing, and a Specified flag. For example, a null CreateDate sends the default date
            // with CreateDateSpecified false. Null user ids stay null rather than becoming
            // strings, and null details skip the service call entirely.
            try
            {
                // Return translated type
                return new SensorType
                {
                    Active = value.Active,
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Name = value.Name,
                    ReadOnly = value.ReadOnly,
                    SensorDetails = value.SensorDetailsObject == null
                        ? null
                        : service.Translate<SensorDetailsXmlType>(value.SensorDetailsObject),
                };
            }
            catch (Exception exception)
            {
                // Catches anything thrown above and rethrows it wrapped with the original kept as
                // the inner exception. That includes a null value or a failure inside the nested
                // details translation.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSensor)}", exception);
            }
        }

        /// <exception cref="System.Exception">Cannot translate {typeof(<see cref="SensorType"/>)}.</exception>
        protected override NhSensor ServiceToBusiness(IEntityTranslatorService service, SensorType value)
        {
            // The `is var` pattern always matches, so each date depends only on its Specified
            // flag: false gives null even if a date value is present. new Guid throws on a string
            // that is not a valid Guid. It also throws on a null CurrentUuid, which has no null
            // check, unlike the two user ids.
            try
            {
                // Return translated type
                return new NhSensor
                {
                    Active = value.Active,
                    ChangeDate = value.ChangeDateSpecified && value.ChangeDate is var changeDate ? changeDate : null,
                    ChangeUser = value.ChangeUser is not null ? new Guid(value.ChangeUser) : null,
                    CreateDate = value.CreateDateSpecified && value.CreateDate is var createDate ? createDate : null,
                    CreateUser = value.CreateUser is not null ? new Guid(value.CreateUser) : null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Name = value.Name,
                    ReadOnly = value.ReadOnly,
                    SensorDetailsObject = value.SensorDetails == null
                        ? null
                        : service.Translate<NhSensorDetails>(value.SensorDetails),
                };
            }
            catch (Exception exception)
            {
                // Wraps Guid parsing errors and nested details failures alike, so callers cannot
                // tell them apart without looking at the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SensorType)}", exception);
            }
        }

        #endregion
    }
}
