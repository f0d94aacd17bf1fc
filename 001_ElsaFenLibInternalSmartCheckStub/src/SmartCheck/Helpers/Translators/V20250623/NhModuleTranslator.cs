using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    /// <summary>
    /// Translator for <see cref="NhModule"/>
    /// </summary>
    public class NhModuleTranslator : EntityMapperTranslator<NhModule, ModuleType>
    {
        #region Protected Method

        /// <summary>
        /// The business to service.
        /// </summary>
        /// <param name="service">
        /// The service.
        /// </param>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// service translated from business
        /// </returns>
        protected override ModuleType BusinessToService(IEntityTranslatorService service, NhModule value)
        {
            var result = default(ModuleType);

            try
            {
                // Nullable dates become a value plus a Specified flag, and nullable user Guids
                // become a string or null; a missing date goes out as DateTime.MinValue with its
                // flag false.
                result = new ModuleType
                {
                    Attached = value.Attached,
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser.HasValue ? value.ChangeUser.ToString() : null,
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser.HasValue ? value.CreateUser.ToString() : null,
                    CurrentUuid = ((NhCurrentUuidEntity)value).CurrentUuid.ToString(),
                    Device = value.DeviceGuid?.ToString(),
                    ModuleDetails = value.ModuleDetailsObject == null ? null : service.Translate<ModuleDetailsXmlType>(value.ModuleDetailsObject),
                    Name = value.Name,
                    Removable = value.Removable,
                    IsNew = value.IsNew,
                    ReadOnly = value.ReadOnly
                };
            }
            catch (Exception exception)
            {
                // A failing nested ModuleDetails translation is wrapped again here, so the inner
                // exception chain can be two levels deep.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhModule)), exception);
            }

            return result;
        }

        /// <summary>
        /// The service to business.
        /// </summary>
        /// <param name="service">
        /// The service.
        /// </param>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// business translated from service
        /// </returns>
        protected override NhModule ServiceToBusiness(IEntityTranslatorService service, ModuleType value)
        {
            var result = default(NhModule);

            try
            {
                // The user fields are parsed only when non-null, but new Guid still throws on a
                // malformed string; CurrentUuid is parsed without a null check, so a null one fails
                // the whole translation.
                result = new NhModule
                {
                    Attached = value.Attached,
                    ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null,
                    ChangeUser = value.ChangeUser != null ? (Guid?)new Guid(value.ChangeUser) : null,
                    CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,
                    CreateUser = value.CreateUser != null ? (Guid?)new Guid(value.CreateUser) : null
                };
                ((NhCurrentUuidEntity)result).CurrentUuid = new Guid(value.CurrentUuid);
                // Device carries the device identity as a Guid string; a null one gives no device.
                result.DeviceGuid = value.Device != null ? new Guid(value.Device) : (Guid?)null;
                // Details are optional in both directions; null is kept as null instead of being
                // passed to the nested translator.
                result.ModuleDetailsObject = value.ModuleDetails == null ? null : service.Translate<NhModuleDetails>(value.ModuleDetails);
                result.Name = value.Name;
                result.Removable = value.Removable;
                result.IsNew = value.IsNew;
                result.ReadOnly = value.ReadOnly;
            }
            catch (Exception exception)
            {
                // Any Guid parse failure on CurrentUuid, Device or the user fields is reported
                // here as a failure to translate ModuleType.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ModuleType)), exception);
            }

            return result;
        }
        #endregion
    }
}
