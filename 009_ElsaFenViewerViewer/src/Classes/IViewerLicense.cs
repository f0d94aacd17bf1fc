/*
 * Exposes the viewer's license state as read-only properties: identity and licensee strings, trial
 * and expiry information, and data-source and feature switches. It also carries bearing database
 * and feedback permissions plus bearing database settings, and offers a feature list text and a
 * refresh method.
 */
using ElsaFen.LibInternal.Basics.Constants;
using System;

namespace ElsaFen.Viewer.Viewer.Classes
{
    public interface IViewerLicense
    {
        string ProductId { get; }
        bool IsLicensed { get; }
        bool IsValidExpertViewerLicense { get; }

        bool IsTrialversion { get; }

        bool IsTrialExpired { get; }

        bool ApplicationCanRun { get; }

        /// <summary>
        /// Remaining license days as an integer, exposed separately from ExpiryDate and from the
        /// trial day count.
        /// </summary>
        int DaysLeftForLicense { get; }

        string CustomerName { get; }

        string LicenseeName { get; }

        string LicenseId { get; }

        string BearingDatabaseAPIKey { get; }

        DateTime ExpiryDate { get; }

        string TrialInfo { get; }

        int TrialDaysLeft { get; }

        /// <summary>
        /// Data-source switches, one per source type.
        /// </summary>
        bool DataSourceOptimeEnabled { get; }

        bool DataSourceSmartUtilityEnabled { get; }

        bool DataSourceFilebrowserEnabled { get; }

        bool FeatureOnlineBearingDbEnabled { get; }

        bool FeatureSUBearingDatabaseEnabled { get; }

        bool FeatureExpertKpisEnabled { get; }
        bool OptimeOnlineLicensingEnabled { get; }

        bool FeatureViewExpertFeedbackEnabled { get; }
        bool FeatureEditExpertFeedbackEnabled { get; }
        bool FeatureOpenExpertViewerLinkEnabled { get; }
        bool FeatureAcknowledgeAlarmsEnabled { get; }

        bool FeatureViewConditionAnalyzerResultsEnabled { get; }

        bool FeatureDataExportEnabled { get; }

        bool FeatureAudioPlayerEnabled { get; }

        bool FeatureAccessConditionAnalyzerEnabled { get; }

        bool FeatureCommentsEnabled { get; }

        /// <summary>
        /// Permission flags for bearing database editing, visibility of user names and internal
        /// feedback, and related actions.
        /// </summary>
        bool BearingDatabaseUserCanEditOwnBearings { get; }
        bool BearingDatabaseUserCanEditBearingsFromOthers { get; }
        bool BearingDatabaseUserCanSeeUserNames { get; }
        bool CanSeeInternalExpertFeedback { get; }
        bool CanSeeInternalCustomerFeedback { get; }
        bool CanAddMaximoTask { get; }
        bool CanChangeOptimeURI { get; }
        bool CanDumpExpertFeedback { get; }

        BearingDBSettings BearingDbSettings { get; }

        bool ShowLicenseInfo { get; }

        /// <summary>
        /// Returns the enabled features as one string.
        /// </summary>
        string GetFeatureList();

        // This method shall refresh all the cost-relevant license information without restarting the viewer.
        void RefreshLicenseStatus();
    }
}
