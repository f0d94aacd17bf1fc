/*
 * Describes a cloud comment: enums classify component, damage severity and type, designator and
 * feedback, while strings hold the designator and feedback Guids, the expert and the feedback
 * text.
 */
using ElsaFen.LibInternal.Basics.Enumerations;


namespace ElsaFen.LibInternal.Basics.ServicePlatform
{
    public interface ICloudComment
    {
        ComponentType ComponentType { get; set; }
        DamageSeverity DamageSeverity { get; set; }
        DamageType DamageType { get; set; }
        string DesignatorGuid { get; set; }
        DesignatorType DesignatorType { get; set; }
        string Expert { get; set; }
        string Feedback { get; set; }
        string FeedbackGuid { get; set; }
        FeedbackType FeedbackType { get; set; }
    }
}
