namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer // ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    using ElsaFen.LibInternal.Basics.Attributes;
    using Newtonsoft.Json;

    /// <summary>
    /// The default converter falls back to Unset.
    /// </summary>
    [JsonConverter(typeof(DefaultJsonConverter), AdviceType.Unset)]
    public enum AdviceType
    {
        [Translator("ViewerAdviceUnset"), LargeIcon(LargeIcons.None, LargeIcons.None)] 
        Unset,                  // Do not reverse order, otherwise file compatibility will break, only for json

        // Corrective action - mechanical
        [Category("ViewerCorrectiveActionMechanical"), Translator("ViewerAlignAsset"), LargeIcon(LargeIcons.AdvisoryMechanical, LargeIcons.AdvisoryMechanicalLight)] 
        AlignAsset,             // Do not reverse order, otherwise file compatibility will break, only for json

        /// <summary>
        /// The values follow declaration order and are stored in json, so append new advice only at
        /// the end.
        /// </summary>
        [Category("ViewerCorrectiveActionMechanical"), Translator("ViewerExchangeBearing"), LargeIcon(LargeIcons.AdvisoryMechanical, LargeIcons.AdvisoryMechanicalLight)] 
        ExchangeBearing,        // Do not reverse order, otherwise file compatibility will break, only for json

        [Category("ViewerCorrectiveActionMechanical"), Translator("ViewerExchangeComponent"), LargeIcon(LargeIcons.AdvisoryMechanical, LargeIcons.AdvisoryMechanicalLight)] 
        ExchangeComponent,      // Do not reverse order, otherwise file compatibility will break, only for json

        // Corrective action - greasing
        [Category("ViewerCorrectingActionGreasing"), Translator("ViewerAddLubricant"), LargeIcon(LargeIcons.AdvisoryGreasing, LargeIcons.AdvisoryGreasingLight)] 
        AddLubricant,           // Do not reverse order, otherwise file compatibility will break, only for json

        [Category("ViewerCorrectingActionGreasing"), Translator("ViewerReduceLubricant"), LargeIcon(LargeIcons.AdvisoryGreasing, LargeIcons.AdvisoryGreasingLight)] 
        ReduceLubricant,        // Do not reverse order, otherwise file compatibility will break, only for json

        [Category("ViewerCorrectingActionGreasing"), Translator("ViewerAnalyseLubricant"), LargeIcon(LargeIcons.AdvisoryGreasing, LargeIcons.AdvisoryGreasingLight)] 
        AnalyseLubricant,       // Do not reverse order, otherwise file compatibility will break, only for json

        // Hardware
        [Category("ViewerMeasurementHardware"), Translator("ViewerCheckSensorMounting"), LargeIcon(LargeIcons.AdvisorySensor, LargeIcons.AdvisorySensorLight)] 
        CheckSensorMounting,    // Do not reverse order, otherwise file compatibility will break, only for json

        [Category("ViewerMeasurementHardware"), Translator("ViewerCheckSensorPosition"), LargeIcon(LargeIcons.AdvisorySensor, LargeIcons.AdvisorySensorLight)] 
        CheckSensorPosition,    // Do not reverse order, otherwise file compatibility will break, only for json

        [Category("ViewerMeasurementHardware"), Translator("ViewerCheckSensorCabling"), LargeIcon(LargeIcons.AdvisorySensor, LargeIcons.AdvisorySensorLight)] 
        CheckSensorCabling,     // Do not reverse order, otherwise file compatibility will break, only for json

        [Category("ViewerMeasurementHardware"), Translator("ViewerCheckSensorCable"), LargeIcon(LargeIcons.AdvisorySensor, LargeIcons.AdvisorySensorLight)] 
        CheckSensorCable,       // Do not reverse order, otherwise file compatibility will break, only for json

        [Category("ViewerMeasurementHardware"), Translator("ViewerCheckElectricalConnection"), LargeIcon(LargeIcons.AdvisorySensor, LargeIcons.AdvisorySensorLight)] 
        CheckElectricalConnection,  // Do not reverse order, otherwise file compatibility will break, only for json

        [Category("ViewerMeasurementHardware"), Translator("ViewerCheckSensorConnector"), LargeIcon(LargeIcons.AdvisorySensor, LargeIcons.AdvisorySensorLight)] 
        CheckSensorConnector,   // Do not reverse order, otherwise file compatibility will break, only for json

        // Metadata
        [Category("ViewerMetadata"), Translator("ViewerCheckBearingType"), LargeIcon(LargeIcons.AdvisoryMetaData, LargeIcons.AdvisoryMetaDataLight)] 
        CheckBearingType,       // Do not reverse order, otherwise file compatibility will break, only for json

        [Category("ViewerMetadata"), Translator("ViewerCheckValidityOfMetadata"), LargeIcon(LargeIcons.AdvisoryMetaData, LargeIcons.AdvisoryMetaDataLight)] 
        CheckValidityOfMetadata,    // Do not reverse order, otherwise file compatibility will break, only for json

        // Check asset
        [Category("ViewerCheckAsset"), Translator("ViewerCleanAsset"), LargeIcon(LargeIcons.AdvisoryAsset, LargeIcons.AdvisoryAssetLight)] 
        CleanAsset,             // Do not reverse order, otherwise file compatibility will break, only for json

        [Category("ViewerCheckAsset"), Translator("ViewerCheckFoundation"), LargeIcon(LargeIcons.AdvisoryAsset, LargeIcons.AdvisoryAssetLight)] 
        CheckFoundation,        // Do not reverse order, otherwise file compatibility will break, only for json

        [Category("ViewerCheckAsset"), Translator("ViewerCheckForLooseMounting"), LargeIcon(LargeIcons.AdvisoryAsset, LargeIcons.AdvisoryAssetLight)] 
        CheckForLooseMounting,  // Do not reverse order, otherwise file compatibility will break, only for json

        [Category("ViewerCheckAsset"), Translator("ViewerCheckForLooseParts"), LargeIcon(LargeIcons.AdvisoryAsset, LargeIcons.AdvisoryAssetLight)] 
        CheckForLooseParts,     // Do not reverse order, otherwise file compatibility will break, only for json

        [Category("ViewerCheckAsset"), Translator("ViewerCheckBearingMounting"), LargeIcon(LargeIcons.AdvisoryAsset, LargeIcons.AdvisoryAssetLight)] 
        CheckBearingMounting,   // Do not reverse order, otherwise file compatibility will break, only for json

        [Category("ViewerCheckAsset"), Translator("ViewerCheckBearingCondition"), LargeIcon(LargeIcons.AdvisoryAsset, LargeIcons.AdvisoryAssetLight)] 
        CheckBearingCondition,  // Do not reverse order, otherwise file compatibility will break, only for json

        [Category("ViewerCheckAsset"), Translator("ViewerContinueMonitoring"), LargeIcon(LargeIcons.AdvisoryOperational, LargeIcons.AdvisoryOperationalLight)] 
        ContinueMonitoring,     // Do not reverse order, otherwise file compatibility will break, only for json

        [Category("ViewerCheckAsset"), Translator("ViewerModifyMonitoringConfig"), LargeIcon(LargeIcons.AdvisoryOperational, LargeIcons.AdvisoryOperationalLight)] 
        ModifyMonitoringConfig, // Do not reverse order, otherwise file compatibility will break, only for json

        [Category("ViewerCheckAsset"), Translator("ViewerModifySensorPosition"), LargeIcon(LargeIcons.AdvisoryOperational, LargeIcons.AdvisoryOperationalLight)] 
        ModifySensorPosition,   // Do not reverse order, otherwise file compatibility will break, only for json
    }
}
