using ElsaFen.LibInternal.Basics.Enumerations;
using Newtonsoft.Json;

namespace ElsaFen.Viewer.Viewer.Feedback
{
    /// <summary>
    /// Visibility of a feedback entry
    /// </summary>
    [JsonConverter(typeof(DefaultJsonConverter), FeedbackVisibility.Unset)]
    public enum FeedbackVisibility
    {
        /// <summary>
        /// The visibility is not set.
        /// </summary>
        Unset = 0,

        /// <summary>
        /// Visible to customers and experts.
        /// </summary>
        Shared = 1,

        /// <summary>
        /// Visible to customers only.
        /// </summary>
        CustomerOnly = 2,

        /// <summary>
        /// Visible to experts only.
        /// </summary>
        ExpertsOnly = 3
    }
}
