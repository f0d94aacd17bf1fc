/*
 * Exposes license state and feature flags from a license loaded into the static License.Status
 * object. That license comes from the options' License value when one is set, or else from the
 * first *.subscription file beside the assembly. Almost every getter first calls
 * RefreshLicenseStatus, so each read reloads the license whenever a source exists. Text values
 * come from GetLicenseData, and feature flags come from IsFeatureEnabled, which counts an entry as
 * on only when its text is exactly "True". Structured settings come from GetPayload, which parses
 * a JSON entry. The small classes at the end are plain JSON-mapped data holders.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.Viewer.Viewer.Options;
using Newtonsoft.Json;

namespace ElsaFen.Viewer.Viewer.Classes
{
    /// <summary>
    /// Holds no fields of its own, so all license state lives in License.Status and is shared with
    /// any other code that uses it.
    /// </summary>
    public class ExpertViewerLicense : IViewerLicense
    {
        public ExpertViewerLicense()
        {
            // Loads the license once up front, so License.Status has data before the first
            // property read.
            RefreshLicenseStatus();
        }

        public string ProductId => GetLicenseData("Product");

        public bool IsLicensed
        {
            get
            {
                RefreshLicenseStatus();
                return License.Status.Licensed;
            }
        }

        /// <summary>
        /// Exact, case-sensitive match of the "Product" entry against the expected product string;
        /// a missing entry yields an empty string and so false.
        /// </summary>
        public bool IsValidExpertViewerLicense => ProductId == "Expert Viewer";

        public bool IsTrialversion
        {
            get
            {
                RefreshLicenseStatus();
                // A licensed copy is never reported as a trial, even with the evaluation lock on.
                // Reading IsLicensed reloads the license once more.
                return License.Status.Evaluation_Lock_Enabled && !IsLicensed;
            }
        }

        public bool IsTrialExpired
        {
            get
            {
                RefreshLicenseStatus();
                // Example: with Evaluation_Time 30 and Evaluation_Time_Current 31 this is true; at
                // 30 it is still false.
                return License.Status.Evaluation_Time_Current > License.Status.Evaluation_Time;
            }
        }

        /// <summary>
        /// Trial copies may run while TrialDaysLeft is zero or more. Licensed copies also need the
        /// expected product and a DaysLeftForLicense that is not negative. Example: expiry at
        /// midnight today and now 10:00 gives about minus ten hours, which is Days 0, so the copy
        /// still runs that day; a day later Days is -1 and it stops.
        /// </summary>
        public bool ApplicationCanRun => (IsTrialversion && TrialDaysLeft >= 0) ||
                                         (IsLicensed && IsValidExpertViewerLicense && !(DaysLeftForLicense < 0));

        /// <summary>
        /// TimeSpan.Days truncates toward zero, so any gap shorter than a full day counts as 0 in
        /// either direction.
        /// </summary>
        public int DaysLeftForLicense => (ExpiryDate - DateTime.Now).Days;
        
        public string CustomerName => GetLicenseData("Company");

        public string LicenseeName => GetLicenseData("Name");

        public string LicenseId => GetLicenseData("LicenseId"); 

        public string BearingDatabaseAPIKey => GetLicenseData("BearingDBAPIKey");

        public DateTime ExpiryDate
        {
            get
            {
                RefreshLicenseStatus();
                // Only the date part is kept, so the expiry point is midnight at the start of that
                // day.
                return License.Status.Expiration_Date.Date;
            }
        }

        /// <summary>
        /// Example: Evaluation_Time 30 and Evaluation_Time_Current 12 pass 18 and 30 to the
        /// localized format string.
        /// </summary>
        public string TrialInfo => IsTrialversion
            ? string.Format(Strings.TrialDaysLeft, TrialDaysLeft, License.Status.Evaluation_Time)
            : string.Empty;

        public int TrialDaysLeft
        {
            get
            {
                RefreshLicenseStatus();
                // Goes negative once the evaluation period is passed; ApplicationCanRun checks for
                // that.
                return License.Status.Evaluation_Time - License.Status.Evaluation_Time_Current;
            }
        }

        /// <summary>
        /// Enabled by its license entry, or by any trial regardless of the entry;
        /// FeatureOpenExpertViewerLinkEnabled follows the same rule.
        /// </summary>
        public bool DataSourceOptimeEnabled => IsFeatureEnabled("f255ec01-778e-424a-902e-b6a28264b506") || IsTrialversion;

        public bool DataSourceSmartUtilityEnabled => IsFeatureEnabled("2ff390ca-fc46-4459-8a6b-245a90f7f910");

        public bool DataSourceFilebrowserEnabled => IsFeatureEnabled("962a659f-049f-401b-8553-4303b8567912");

        public bool FeatureOnlineBearingDbEnabled => IsFeatureEnabled("ed54e61c-46d9-4f8e-91a5-9110095fa206");

        public bool FeatureSUBearingDatabaseEnabled => IsFeatureEnabled("9ba2d3ec-fd44-4038-a1e1-334ddd19da01");

        public bool FeatureExpertKpisEnabled => IsFeatureEnabled("18bc7dfd-6a4e-43b2-bb5c-05c3460aeb7e");

        public bool OptimeOnlineLicensingEnabled => IsFeatureEnabled("b4566f73-e2f4-4793-a8e0-9417eaf67d2d");

        public bool FeatureViewExpertFeedbackEnabled => IsFeatureEnabled("a772cee0-a60a-4ef0-90db-802ca9a3f783");

        public bool FeatureEditExpertFeedbackEnabled => IsFeatureEnabled("76e230c6-12bb-402c-914b-83bf42b83c8e");

        public bool FeatureOpenExpertViewerLinkEnabled =>
            IsFeatureEnabled("f360536c-a3db-4308-a0be-5cbc67ce9c19") || IsTrialversion;

        public bool FeatureAcknowledgeAlarmsEnabled => IsFeatureEnabled("82d6b610-42d5-4601-82cf-bfe54c9081fa");

        public bool FeatureViewConditionAnalyzerResultsEnabled => IsFeatureEnabled("b22b5059-be66-4f67-8992-f926785c8bf3");

        public bool FeatureDataExportEnabled => IsFeatureEnabled("57692303-bc19-4152-9d53-4765ec9905a4");

        public bool FeatureAudioPlayerEnabled => IsFeatureEnabled("a2429664-b4d7-4155-8280-b3935a96de2d");

        public bool FeatureAccessConditionAnalyzerEnabled => IsFeatureEnabled("997d82ab-7942-4d32-8099-592d016e4cbd");

        public bool FeatureCommentsEnabled => IsFeatureEnabled("6ffd86de-1b00-4400-a27f-b8c1284eeddc");

        public bool BearingDatabaseUserCanEditOwnBearings => IsFeatureEnabled("1ab02c23-ef6c-4c06-8f3e-d0c86ef68790");

        public bool BearingDatabaseUserCanEditBearingsFromOthers => IsFeatureEnabled("ad6364b8-fdac-44db-b447-46290f828228");

        public bool BearingDatabaseUserCanSeeUserNames => IsFeatureEnabled("63a1af18-0693-4e3c-92d5-b858bd526dbb");

        public bool CanSeeInternalExpertFeedback => IsFeatureEnabled("bd4f876f-bb5c-4475-be13-5b472ade2913");

        public bool CanSeeInternalCustomerFeedback => IsFeatureEnabled("dbd4b2ef-c891-42a7-a29c-91b0389bc536");

        public bool CanAddMaximoTask => IsFeatureEnabled("acdcbff3-343a-43e4-ab8b-38da2c3c80b1");

        public bool CanChangeOptimeURI => IsFeatureEnabled("8c7df1ab-da5c-4bb9-b172-d8188003c412");

        public bool CanDumpExpertFeedback => IsFeatureEnabled("e3eab17a-1c39-472e-b18f-506ea4c6212b");

        /// <summary>
        /// Falls back to a default BearingDBSettings when the "BearingDB" entry is missing or
        /// empty.
        /// </summary>
        public BearingDBSettings BearingDbSettings => GetPayload<BearingDBSettings>("BearingDB");

        public bool ShowLicenseInfo => true;

        public string GetFeatureList()
        {
            RefreshLicenseStatus();

            var result = string.Empty;
            foreach (DictionaryEntry entry in License.Status.KeyValueList)
            {
                // Adds one "key - value" line per entry, each ending in a newline; with no entries
                // the result stays an empty string.
                result += $"{entry.Key} - {entry.Value}\n";
            }

            return result;
        }

        public void RefreshLicenseStatus()
        {
            var filesAndFolders = new FilesAndFolders();
            // A license set in the options wins over any subscription file on disk.
            if (Options.Options.Instance.License != null)
            {
                License.Status.LoadLicense(Options.Options.Instance.License);
            }
            else
            {
                // Only the first *.subscription match in the assembly directory is used. With no
                // match, License.Status keeps whatever it loaded before.
                var subFiles = filesAndFolders.GetFiles(new System.IO.DirectoryInfo(FilesAndFolders.AssemblyDirectoryS),"*.subscription").ToList();
                if (subFiles.Count > 0)
                {
                    if (System.IO.File.Exists(subFiles[0].FullName))
                    {
                        License.Status.LoadLicense(subFiles[0].FullName);
                    }
                }
            }
        }

        private string GetLicenseData(string key)
        {
            RefreshLicenseStatus();
            // A missing key gives an empty string rather than an exception; a present value is
            // turned into text with ToString.
            return KeyExists(key) ? License.Status.KeyValueList[key].ToString() : string.Empty;
        }

        private bool KeyExists(string key)
        {
            RefreshLicenseStatus();
            // The null-conditional operator together with == true makes a null KeyValueList count
            // as a missing key.
            return License.Status.KeyValueList?.ContainsKey(key) == true;
        }

        private bool IsFeatureEnabled(string guid)
        {
            // Case-sensitive compare: a stored bool true becomes "True" and passes, while "true"
            // or "1" does not.
            return GetLicenseData(guid) == "True";
        }

        private T GetPayload<T>(string key) where T : class, new()
        {
            var payload = GetLicenseData(key);
            // Json.NET parses the entry text. Parse errors in a non-empty entry are not caught
            // here and reach the caller.
            return !string.IsNullOrEmpty(payload) ? JsonConvert.DeserializeObject<T>(payload) : new T();
        }
    }

    /// <summary>
    /// Numeric version parts whose JSON names start with @, plus a download path string.
    /// </summary>
    public class Productversion
    {
        [JsonProperty("@vdigits")] public int vdigits { get; set; }

        [JsonProperty("@major")] public int major { get; set; }

        [JsonProperty("@minor")] public int minor { get; set; }

        [JsonProperty("@release")] public int release { get; set; }

        [JsonProperty("@build")] public int build { get; set; }

        [JsonProperty("downloadpath")] public string downloadpath { get; set; }
    }

    /// <summary>
    /// One product entry (identifier, name and nested version), mapped by the JSON names shown.
    /// </summary>
    public class ProductItem
    {
        [JsonProperty("@guid")] public Guid guid { get; set; }

        [JsonProperty("@productname")] public string productname { get; set; }

        [JsonProperty("productversion")] public Productversion productversion { get; set; }
    }

    public class Welsavo
    {
        [JsonProperty("titel")] public string titel { get; set; }

        [JsonProperty("product")] public List<ProductItem> product { get; set; }
    }

    /// <summary>
    /// Root JSON object whose welsavo member holds a title and the list of product entries.
    /// </summary>
    public class ProductInfo
    {
        [JsonProperty("welsavo")] public Welsavo welsavo { get; set; }
    }
}
