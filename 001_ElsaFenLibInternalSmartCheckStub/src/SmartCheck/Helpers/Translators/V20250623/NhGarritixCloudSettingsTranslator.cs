/*
 * Converts cloud settings between NhGarritixCloudSettings and GarritixCloudSettingsType in both
 * directions. The optional interval travels on the service side as a number plus a Specified flag.
 * The nested Defaults object is handed back to the translator service for conversion. Any failure
 * is rethrown as CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhGarritixCloudSettingsTranslator : EntityMapperTranslator<NhGarritixCloudSettings, GarritixCloudSettingsType>
    {
        #region IEntityMapperTranslatorBase<NhGarritixCloudSettings, GarritixCloudSettingsType> Members

        protected override GarritixCloudSettingsType BusinessToService(IEntityTranslatorService service, NhGarritixCloudSettings value)
        {
            try
            {
                // A null MinimumIntervalMinutes becomes 0 with MinimumIntervalMinutesSpecified
                // false, so that zero is not a real value; 15 gives 15 and true. Defaults stays
                // null instead of being passed to the service.
                return new GarritixCloudSettingsType(){MinimumIntervalMinutes = value.MinimumIntervalMinutes.GetValueOrDefault(), MinimumIntervalMinutesSpecified = value.MinimumIntervalMinutes.HasValue, Defaults = value.Defaults == null ? null : service.Translate<GarritixCloudSettingsDefaultsType>(value.Defaults)};
            }
            catch (Exception exception)
            {
                // Wraps any exception here, including one from the nested Defaults translation,
                // and keeps it as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhGarritixCloudSettings)), exception);
            }
        }

        protected override NhGarritixCloudSettings ServiceToBusiness(IEntityTranslatorService service, GarritixCloudSettingsType value)
        {
            try
            {
                // Reads the flag, not the number: 0 with the flag false maps back to null, so a
                // round trip keeps "unset" and 0 apart.
                return new NhGarritixCloudSettings(){MinimumIntervalMinutes = value.MinimumIntervalMinutesSpecified ? new uint?(value.MinimumIntervalMinutes) : null, Defaults = (value.Defaults == null ? null : service.Translate<NhGarritixCloudSettingsDefaults>(value.Defaults))};
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(GarritixCloudSettingsType)), exception);
            }
        }

        #endregion
    }
}
