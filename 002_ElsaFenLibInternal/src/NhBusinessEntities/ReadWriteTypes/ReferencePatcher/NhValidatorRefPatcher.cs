namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;
    using System;

    /// <summary>
    /// A helper class, to list all properties, that are not be persisted and loaded via a class map.
    /// </summary>
    public static class NhValidatorRefPatcher
    {
        /// <summary>
        /// Sets the reference on all additional navigations, that are loaded via a SqlQuery.
        /// </summary>
        /// <param name="data">The deserialized/generated data.</param>
        /// <param name="container">The container containing all available objects.</param>
        public static void SetReferences(NhValidator data, NhEntityContainer container)
        {
            #region AdditionalInfo

            // A reference is resolved when it is missing or is only a placeholder still marked for
            // database loading; a fully loaded reference is left as it is.
            if (data.AdditionalInfo == null || data.AdditionalInfo.MustLoadFromDatabase)
            {
                // With no stored guid the navigation stays as it is, so a null reference remains
                // null.
                if (data.AdditionalInfoGuid != null)
                {
                    var guid = data.AdditionalInfoGuid.GetValueOrDefault();
                    // An object from the container is preferred so that all records share one
                    // instance per guid; otherwise a placeholder carrying only the guid is created
                    // and flagged to be loaded later.
                    data.AdditionalInfo = container.Contains<NhAdditionalInfo>(guid) ? container.Get<NhAdditionalInfo>(guid) : new NhAdditionalInfo() { CurrentUuid = guid, MustLoadFromDatabase = true };
                }
            }

            #endregion AdditionalInfo

            #region Device

            // Same rule as for AdditionalInfo: only missing or placeholder devices are replaced.
            if (data.Device == null || data.Device.MustLoadFromDatabase)
            {
                if (data.DeviceGuid != null)
                {
                    var guid = data.DeviceGuid.GetValueOrDefault();
                    data.Device = container.Contains<NhDevice>(guid) ? container.Get<NhDevice>(guid) : new NhDevice() { CurrentUuid = guid, MustLoadFromDatabase = true };
                }
            }

            #endregion Device

            #region MeasurementConfig

            // Same rule for the measurement config; each navigation is resolved on its own, so one
            // missing guid does not stop the others.
            if (data.MeasurementConfig == null || data.MeasurementConfig.MustLoadFromDatabase)
            {
                if (data.MeasurementConfigGuid != null)
                {
                    var guid = data.MeasurementConfigGuid.GetValueOrDefault();
                    data.MeasurementConfig = container.Contains<NhMeasurementConfig>(guid) ? container.Get<NhMeasurementConfig>(guid) : new NhMeasurementConfig() { CurrentUuid = guid, MustLoadFromDatabase = true };
                }
            }

            #endregion MeasurementConfig
        }
    }
}
