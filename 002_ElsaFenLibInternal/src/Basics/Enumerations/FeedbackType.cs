using System.Runtime.Serialization;

namespace ElsaFen.LibInternal.Basics.Enumerations
{
    /// <summary>Application who send the feedback based on repository XML schema 5.0.0.23.</summary>
    public enum FeedbackType
    {
        /// <summary>Undefined application type.</summary>
        [EnumMember(Value = "UNDEFINED")]
        Undefined = -1,
        /// <summary>Feedback is sended by synergia viewer.</summary>
        [EnumMember(Value = "VIEWER")]
        Viewer = 0,
        /// <summary>Feedback is sended by condition analyser.</summary>
        [EnumMember(Value = "CA")]
        ConditionAnalyser = 1
    }
}
