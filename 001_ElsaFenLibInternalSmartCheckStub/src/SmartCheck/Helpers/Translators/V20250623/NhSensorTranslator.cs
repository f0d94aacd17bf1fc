/*
 * Maps a sensor between NhSensor and SensorType. Optional dates become a value plus a Specified
 * flag, and user ids and the current id travel as Guid text. The nested details are delegated to
 * the translator service as SensorDetailsXmlType or NhSensorDetails. Any exception, including one
 * from a malformed id string, is rethrown as CommunicationTranslatorException naming the source
 * type.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhSensorTranslator : EntityMapperTranslator<NhSensor, SensorType>
    {
        #region IEntityMapperTranslatorBase<NhSensor, SensorType> Members

        protected override SensorType BusinessToService(IEntityTranslatorService service, NhSensor value)
        {
            try
            {
                // A missing ChangeDate or CreateDate becomes the DateTime default, MinValue, with
                // its Specified flag false. ChangeUser and CreateUser are written as text with
                // ToString and stay null when absent.
                return new SensorType(){Active = value.Active, ReadOnly = value.ReadOnly, ChangeDate = value.ChangeDate.GetValueOrDefault(), ChangeDateSpecified = value.ChangeDate.HasValue, ChangeUser = value.ChangeUser == null ? null : value.ChangeUser.ToString(), CreateDate = value.CreateDate.GetValueOrDefault(), CreateDateSpecified = value.CreateDate.HasValue, CreateUser = value.CreateUser == null ? null : value.CreateUser.ToString(), CurrentUuid = value.CurrentUuid.ToString(), Name = value.Name, SensorDetails = value.SensorDetailsObject == null ? null : service.Translate<SensorDetailsXmlType>(value.SensorDetailsObject)};
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhSensor)), exception);
            }
        }

        protected override NhSensor ServiceToBusiness(IEntityTranslatorService service, SensorType value)
        {
            try
            {
                // Dates come back only when their Specified flag is set, so a MinValue with the
                // flag false returns to null. Each id string is parsed with new Guid, which throws
                // on text that is not a Guid. CurrentUuid is parsed with no null check, so a
                // service object lacking it fails here and surfaces as the wrapped exception.
                return new NhSensor(){Active = value.Active, ReadOnly = value.ReadOnly, ChangeDate = (value.ChangeDateSpecified ? new DateTime?(value.ChangeDate) : null), ChangeUser = (value.ChangeUser != null ? new Guid?(new Guid(value.ChangeUser)) : null), CreateDate = (value.CreateDateSpecified ? new DateTime?(value.CreateDate) : null), CreateUser = (value.CreateUser != null ? new Guid?(new Guid(value.CreateUser)) : null), CurrentUuid = new Guid(value.CurrentUuid), Name = value.Name, SensorDetailsObject = (value.SensorDetails == null ? null : service.Translate<NhSensorDetails>(value.SensorDetails))};
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SensorType)), exception);
            }
        }

        #endregion
    }
}
