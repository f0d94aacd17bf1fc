/*
 * Holds one feedback entry on a designator, component or damage, serialized with snake_case JSON
 * names and exposed through ICloudComment.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using Newtonsoft.Json;

namespace ElsaFen.LibInternal.Basics.ServicePlatform
{
	public class CloudComment : ICloudComment
	{
		/// <summary>
		/// Sets the four classification enums to Undefined explicitly, whatever numeric value that
		/// member has. Newtonsoft runs this constructor before it applies the JSON, so fields
		/// missing from the JSON stay Undefined. FeedbackType is not set here and keeps its default
		/// value.
		/// </summary>
		public CloudComment()
		{
			DesignatorType = DesignatorType.Undefined;
			DamageType = DamageType.Undefined;
			ComponentType = ComponentType.Undefined;
			DamageSeverity = DamageSeverity.Undefined;
		}
		
		[JsonProperty("component_type")]
		public ComponentType ComponentType { get; set; }

		[JsonProperty("damage_severity")]
		public DamageSeverity DamageSeverity { get; set; }

		[JsonProperty("damage_type")]
		public DamageType DamageType { get; set; }

		[JsonProperty("designator_guid")]
		public string DesignatorGuid { get; set; }

		[JsonProperty("designator_type")]
		public DesignatorType DesignatorType { get; set; }

		[JsonProperty("expert")]
		public string Expert { get; set; }

		[JsonProperty("feedback")]
		public string Feedback { get; set; }

		[JsonProperty("feedback_guid")]
		public string FeedbackGuid { get; set; }
		
		[JsonProperty("feedback_type")]
		public FeedbackType FeedbackType { get; set; }
	}
}
