/*
 * A fixed IViewerLicense with no license file or stored state. It always reports a licensed,
 * runnable, non-trial copy, and every feature flag is a constant. RefreshLicenseStatus does
 * nothing, so none of these values change at run time.
 */
using System;
using ElsaFen.Viewer.Viewer.Options;

namespace ElsaFen.Viewer.Viewer.Classes
{
    public class SuViewerLicense : IViewerLicense
    {
        public string ProductId => "SuViewer";

        public bool IsLicensed => true;

        public bool IsValidExpertViewerLicense => true;

        public bool IsTrialversion => false;

        public bool IsTrialExpired => false;

        public bool ApplicationCanRun => true;

        /// <summary>
        /// int.MaxValue keeps any check for a negative or small number of days left from failing.
        /// </summary>
        public int DaysLeftForLicense => int.MaxValue;

        public string CustomerName => string.Empty;

        public string LicenseeName => string.Empty;

        public string LicenseId => string.Empty;

        public string BearingDatabaseAPIKey => string.Empty;

        /// <summary>
        /// The expiry is pushed to the largest DateTime so it is never reached.
        /// </summary>
        public DateTime ExpiryDate => DateTime.MaxValue;

        public string TrialInfo => string.Empty;

        /// <summary>
        /// IsTrialversion is false and TrialInfo stays empty, so this zero is not a trial
        /// countdown.
        /// </summary>
        public int TrialDaysLeft => 0;

        public bool DataSourceOptimeEnabled => false;

        public bool DataSourceSmartUtilityEnabled => true;

        public bool DataSourceFilebrowserEnabled => true;

        public bool FeatureOnlineBearingDbEnabled => false;

        public bool FeatureSUBearingDatabaseEnabled => true;

        public bool FeatureExpertKpisEnabled => true;

        public bool OptimeOnlineLicensingEnabled => false;

        public bool FeatureViewExpertFeedbackEnabled => false;

        public bool FeatureEditExpertFeedbackEnabled => false;

        public bool FeatureOpenExpertViewerLinkEnabled => false;

        public bool FeatureAcknowledgeAlarmsEnabled => true;

        public bool FeatureViewConditionAnalyzerResultsEnabled => true;

        public bool FeatureDataExportEnabled => true;

        public bool FeatureAudioPlayerEnabled => true;

        public bool FeatureAccessConditionAnalyzerEnabled => true;

        public bool FeatureCommentsEnabled => true;

        public bool BearingDatabaseUserCanEditOwnBearings => false;

        public bool BearingDatabaseUserCanEditBearingsFromOthers => false;

        public bool BearingDatabaseUserCanSeeUserNames => false;

        public bool CanSeeInternalExpertFeedback => false;

        public bool CanSeeInternalCustomerFeedback => false;

        public bool CanAddMaximoTask => false;

        public bool CanChangeOptimeURI => false;

        public bool CanDumpExpertFeedback => false;

        /// <summary>
        /// A new default object is built on every access, so changes to one returned instance are
        /// not kept for the next read.
        /// </summary>
        public BearingDBSettings BearingDbSettings => new BearingDBSettings();

        /// <summary>
        /// Unlike ExpertViewerLicense, which returns true here.
        /// </summary>
        public bool ShowLicenseInfo => false;

        public string GetFeatureList()
        {
            return string.Empty;
        }

        public void RefreshLicenseStatus()
        {

        }
    }
}
