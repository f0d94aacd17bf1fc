#region Usings

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;

#endregion

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
	#region Class

	/// <summary>
	/// Its name is the identifier of the bearing (designation). In addition, the following
	/// attributes are required for calculations: inner race frequency, outer race
	/// frequency, cage speed, ball spin frequency, roller passage frequency. The class
	/// Bearing contains all necessary attributes.
	///
	/// In Bearing - Manager you configure standard bearings (bearings with standard
	/// calculation data) and bearing data for bearings with not enough data available to
	/// calculate the frequencies.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://bearing-registry.example/synergia/")]
	public partial class NhBearing : NhBaseUuidEntity, IWebSvcExchangeType, INhActiveEntity, INhReadOnlyEntity, INhNameEntity, ICreateData, IChangeData
	{
		#region Navegability properties

		#region Navegability: public NhBearing ()

		/// <summary>
		///   Initializes a new instance of the NhBearing class.
		/// </summary>
		public NhBearing()
		{
			// The collections start empty rather than null so callers can add maps straight away;
			// NHibernate replaces them with its own collections on load.
			BearingFavouriteBearings = new List<NhBearingFavouriteBearingMap>();
			CharacteristicValueConfigs = new List<NhCharacteristicValueConfig>();
			MachineBearings = new List<NhMachineBearingMap>();
		}

		#endregion

		#region Navegability: public virtual IList BearingFavouriteBearings { get; set; }

		/// <summary>
		/// Gets or sets the bearing favourite bearings.
		/// </summary>
		/// <value>The bearing favourite bearings.</value>
		[XmlIgnore]
		public virtual IList<NhBearingFavouriteBearingMap> BearingFavouriteBearings { get; set; }

		#endregion

		#region Navegability: public virtual IList CharacteristicValueConfigs { get; set; }

		/// <summary>
		/// Gets or sets the characteristic value configs.
		/// </summary>
		/// <value>The characteristic value configs.</value>
		[XmlIgnore]
		public virtual IList<NhCharacteristicValueConfig> CharacteristicValueConfigs { get; set; }

		#endregion

		#region Navegability: public virtual IList MachineBearings { get; set; }

		/// <summary>
		/// Gets or sets the machine bearings.
		/// </summary>
		/// <value>The machine bearings.</value>
		[XmlIgnore]
		public virtual IList<NhMachineBearingMap> MachineBearings { get; set; }

		#endregion

		#region Navegability: public virtual NhBearingManufacturer BearingManufacturer { get; set; }

		/// <summary>
		///   Gets or sets the object of the NhBearingManufacturer class.
		/// </summary>
		[XmlIgnore]
		[XmlName("BearingManufacturer")]
		public virtual NhBearingManufacturer BearingManufacturer { get; set; }

		#region Navegability: public virtual Guid? BearingManufacturerGuid { get; set; }

		/// <summary>
		/// Gets or sets the field for the guid.
		/// </summary>
		/// <value>The guid.</value>
		private Guid? bearingManufacturerGuid;

		/// <summary>
		/// Gets or sets the BearingManufacturer guid.
		/// </summary>
		/// <value>The BearingManufacturer guid.</value>
		[XmlElement("BearingManufacturer")]
		public virtual Guid? BearingManufacturerGuid
		{
			get
			{
				// While a manufacturer object is attached its uuid wins over the stored field, so
				// the field only matters for guid-only references read from XML.
				return BearingManufacturer == null ? bearingManufacturerGuid : (Guid?) BearingManufacturer.CurrentUuid;
			}
			set
			{
				// The field is always kept, so the value survives if the manufacturer object is
				// later cleared to null.
				bearingManufacturerGuid = value;
				// A null value never clears the attached manufacturer's uuid; only a non-null guid
				// is pushed into it.
				if (BearingManufacturer != null && value != null) BearingManufacturer.CurrentUuid = (Guid) value;
			}
		}

		#endregion

		#endregion

		#endregion

		#region Properties

		#region Property: public virtual double? ForceAngle { get; set; }

		/// <summary>
		///   Gets or sets the force angle.
		/// </summary>
		public virtual double? ForceAngle { get; set; }

		#endregion

		#region Property: public virtual double? PitchCircleDiameter { get; set; }

		/// <summary>
		///   Gets or sets the pitch circle diameter.
		/// </summary>
		public virtual double? PitchCircleDiameter { get; set; }

		#endregion

		#region Property: public virtual double? RollerDiameter { get; set; }

		/// <summary>
		///   Gets or sets the roller diameter.
		/// </summary>
		public virtual double? RollerDiameter { get; set; }

		#endregion

		#region Property: public virtual int? RollerCount { get; set; }

		/// <summary>
		///   Gets or sets the roller count.
		/// </summary>
		public virtual int? RollerCount { get; set; }

		#endregion

		#region Property: public virtual System.Double Ftfi

		/// <summary>
		///   Gets the cage frequency on the inner race frequency
		/// </summary>
		[XmlIgnore]
		public virtual double Ftfi
		{
			get
			{
				// Ratios relative to shaft speed: with FundamentalTrainFrequency 0.4, Ftfi is 0.6
				// and Ftfo is 0.4, so the two always sum to 1.
				return 1 - FundamentalTrainFrequency;
			}
		}

		#endregion

		#region Property: public virtual System.Double Ftfo

		/// <summary>
		///   Gets the cage frequency on the outer race frequency
		/// </summary>
		[XmlIgnore]
		public virtual double Ftfo
		{
			get
			{
				return FundamentalTrainFrequency;
			}
		}

		#endregion

		#endregion

		#region Function: public override void SetGuidOnlyReferences(System.Xml.Linq.XElement typeElement)

		/// <summary>
		///   Sets the guid only references.
		/// </summary>
		/// <param name="typeElement">The type element.</param>
		public override void SetGuidOnlyReferences(XElement typeElement)
		{

			//BearingManufacturer
			if (BearingManufacturer == null)
			{
				// Only written when no manufacturer object is attached, so the reference goes out
				// as a bare guid element.
				if (BearingManufacturerGuid.HasValue)
					typeElement.Add(new XElement("BearingManufacturer", BearingManufacturerGuid));
			}
		}

		#endregion

		#region Function: public virtual BearingFrequencyError EvaluateFrequency(BearingFrequencyError selector)

		/// <summary>
		///   Evaluates the nh bearing frequency.
		/// </summary>
		/// <param name="selector">The selector.</param>
		public virtual BearingFrequencyError EvaluateFrequency(BearingFrequencyError selector)
		{
			// selector is treated as a flag set; each enum value is masked in turn and only the
			// selected checks run.
			BearingFrequencyError result = BearingFrequencyError.NoError;
			foreach (BearingFrequencyError i in Enum.GetValues(typeof (BearingFrequencyError)))
			{
				// A flag not in selector gives NoError here, which matches no case and is skipped.
				BearingFrequencyError param = selector & i;
				switch (param)
				{
					case BearingFrequencyError.BsfLessOrEqualZero:
						result |= BallSpinFrequency <= 0 ? param : BearingFrequencyError.NoError;
						break;
					case BearingFrequencyError.BpfILesssThanBpfo:
						// A non-positive input frequency reports BsfLessOrEqualZero instead of the
						// check's own flag, so that flag covers every non-positive value, not just
						// the ball spin frequency.
						result |= InnerRaceFrequency <= 0 ? BearingFrequencyError.BsfLessOrEqualZero : InnerRaceFrequency < OuterRaceFrequency ? param : BearingFrequencyError.NoError;
						break;
					case BearingFrequencyError.BpfOLessThan3TimesFtf:
						// Example: OuterRaceFrequency 1.0 with Ftfo 0.4 gives 1.0 < 1.2, so the
						// flag is set.
						result |= OuterRaceFrequency <= 0 ? BearingFrequencyError.BsfLessOrEqualZero : OuterRaceFrequency < Ftfo*3 ? param : BearingFrequencyError.NoError;
						break;
					case BearingFrequencyError.FtfILessThan1Half:
						// Ftfi below 0.5 means FundamentalTrainFrequency above 0.5, the same
						// condition the next check tests via Ftfo.
						result |= Ftfi <= 0 ? BearingFrequencyError.BsfLessOrEqualZero : Ftfi < 0.5 ? param : BearingFrequencyError.NoError;
						break;
					case BearingFrequencyError.FtfOGreaterThan1Half:
						result |= Ftfo <= 0 ? BearingFrequencyError.BsfLessOrEqualZero : Ftfo > 0.5 ? param : BearingFrequencyError.NoError;
						break;
				}
			}
			return result;
		}

		#endregion

		#region Function: public virtual void CopyPropertiesFrom(NhBearing objectCopyFrom)

		/// <summary>
		///   Copies the properties from another bearing.
		/// </summary>
		/// <param name="objectCopyFrom">The bearing to copy from.</param>
		public virtual void CopyPropertiesFrom(NhBearing objectCopyFrom)
		{
			// The collections (favourites, characteristic configs, machine maps) are not copied;
			// the manufacturer is shared by reference, not cloned.
			Active = objectCopyFrom.Active;
			BallSpinFrequency = objectCopyFrom.BallSpinFrequency;
			BaseUuid = objectCopyFrom.BaseUuid;
			ChangeDate = objectCopyFrom.ChangeDate;
			ChangeUser = objectCopyFrom.ChangeUser;
			Comment = objectCopyFrom.Comment;
			CreateDate = objectCopyFrom.CreateDate;
			CreateUser = objectCopyFrom.CreateUser;
			// The identity is copied too, so afterwards both objects carry the same CurrentUuid
			// and BaseUuid.
			CurrentUuid = objectCopyFrom.CurrentUuid;
			FixedOuterRace = objectCopyFrom.FixedOuterRace;
			FundamentalTrainFrequency = objectCopyFrom.FundamentalTrainFrequency;
			InnerRaceFrequency = objectCopyFrom.InnerRaceFrequency;
			Name = objectCopyFrom.Name;
			OuterRaceFrequency = objectCopyFrom.OuterRaceFrequency;
			ReadOnly = objectCopyFrom.ReadOnly;
			ForceAngle = objectCopyFrom.ForceAngle;
			PitchCircleDiameter = objectCopyFrom.PitchCircleDiameter;
			RollerDiameter = objectCopyFrom.RollerDiameter;
			RollerCount = objectCopyFrom.RollerCount;
			BearingManufacturer = objectCopyFrom.BearingManufacturer;
			bearingManufacturerGuid = objectCopyFrom.bearingManufacturerGuid;
		}

		#endregion
	}

	#endregion
}
