/*
 * Defines numbered damage kinds, a four-step severity scale and eight machine classes, and ties
 * each damage kind to the machine classes it applies to through a MachineAttribute placed on its
 * enum field. Each DamageType member also carries a Translator attribute whose key string matches
 * the member name. MachineAttribute.GetClasses reads that attribute back by reflection. It turns
 * an enum value into its member name, looks up the field with that name, and returns the class
 * list stored on the attribute. The lists written here are therefore the whole data behind any
 * per-machine lookup.
 */
using System;
using System.Collections.Generic;

namespace ElsaFen.Viewer.Viewer.Feedback
{
	#region DamageType

	/// <summary>
	/// The possible types, that a cause-effect tree can ask the user for.
	/// </summary>
	public enum DamageType
	{
		#region Generic

		/// <summary>
		/// Unset is the zero value, so a DamageType field that was never assigned reads as Unset.
		/// It is tagged with all eight machine classes, so GetClasses never returns an empty list
		/// for it.
		/// </summary>
		[ElsaFen.LibInternal.Basics.Attributes.Translator("ViewerDamageUnset")]
		[Machine(MachineClass.Motor, MachineClass.Fan, MachineClass.Pump, MachineClass.Gearbox, MachineClass.Roll, MachineClass.Compressor, MachineClass.Coupling, MachineClass.Extruder)]
		Unset                                                       =  0,

		#endregion

		#region Bearing

		/// <summary>
		/// Every bearing entry (values 1 to 8) lists seven classes and leaves out Coupling. By
		/// contrast, the Generic, Electric, Mounting, Sensor and Symptoms entries list all eight.
		/// </summary>
		[ElsaFen.LibInternal.Basics.Attributes.Translator("BearingDamageGeneric")]
		[Machine(MachineClass.Motor, MachineClass.Fan, MachineClass.Pump, MachineClass.Gearbox, MachineClass.Roll, MachineClass.Compressor, MachineClass.Extruder)]
		BearingDamageGeneric                                        =  1,
		[ElsaFen.LibInternal.Basics.Attributes.Translator("BearingDamageBpfi")]
		[Machine(MachineClass.Motor, MachineClass.Fan, MachineClass.Pump, MachineClass.Gearbox, MachineClass.Roll, MachineClass.Compressor, MachineClass.Extruder)]
		BearingDamageBpfi                                           =  2,
		[ElsaFen.LibInternal.Basics.Attributes.Translator("BearingDamageBpfo")]
		[Machine(MachineClass.Motor, MachineClass.Fan, MachineClass.Pump, MachineClass.Gearbox, MachineClass.Roll, MachineClass.Compressor, MachineClass.Extruder)]
		BearingDamageBpfo                                           =  3,
		[ElsaFen.LibInternal.Basics.Attributes.Translator("BearingDamageBsf")]
		[Machine(MachineClass.Motor, MachineClass.Fan, MachineClass.Pump, MachineClass.Gearbox, MachineClass.Roll, MachineClass.Compressor, MachineClass.Extruder)]
		BearingDamageBsf                                            =  4,
		[ElsaFen.LibInternal.Basics.Attributes.Translator("BearingDamageFtf")]
		[Machine(MachineClass.Motor, MachineClass.Fan, MachineClass.Pump, MachineClass.Gearbox, MachineClass.Roll, MachineClass.Compressor, MachineClass.Extruder)]
		BearingDamageFtf                                            =  5,
		[ElsaFen.LibInternal.Basics.Attributes.Translator("BearingDamageMounting")]
		[Machine(MachineClass.Motor, MachineClass.Fan, MachineClass.Pump, MachineClass.Gearbox, MachineClass.Roll, MachineClass.Compressor, MachineClass.Extruder)]
		BearingDamageMounting                                       =  6,
		[ElsaFen.LibInternal.Basics.Attributes.Translator("BearingDamageElectrical")]
		[Machine(MachineClass.Motor, MachineClass.Fan, MachineClass.Pump, MachineClass.Gearbox, MachineClass.Roll, MachineClass.Compressor, MachineClass.Extruder)]
		BearingDamageElectrical                                     =  7,
		[ElsaFen.LibInternal.Basics.Attributes.Translator("BearingDamageOvality")]
		[Machine(MachineClass.Motor, MachineClass.Fan, MachineClass.Pump, MachineClass.Gearbox, MachineClass.Roll, MachineClass.Compressor, MachineClass.Extruder)]
		BearingDamageOvality                                        =  8,

		#endregion

		#region Cavitation

		/// <summary>
		/// Cavitation applies to Pump, Compressor and Extruder only. The turbulence entry below
		/// also adds Fan.
		/// </summary>
		[ElsaFen.LibInternal.Basics.Attributes.Translator("CavitationGeneric")]
		[Machine(MachineClass.Pump, MachineClass.Compressor, MachineClass.Extruder)]
		CavitationGeneric                                           =  9,
		/// <summary>
		/// Values are written out explicitly and run from 0 to 44 without gaps. Inserting or moving
		/// a member therefore leaves the integers of the other members unchanged.
		/// </summary>
		[ElsaFen.LibInternal.Basics.Attributes.Translator("CavitationTurbulence")]
		[Machine(MachineClass.Fan, MachineClass.Pump, MachineClass.Compressor, MachineClass.Extruder)]
		CavitationTurbulence                                        = 10,

		#endregion

		#region Electric

		[ElsaFen.LibInternal.Basics.Attributes.Translator("ElectricGeneric")]
		[Machine(MachineClass.Motor, MachineClass.Fan, MachineClass.Pump, MachineClass.Gearbox, MachineClass.Roll, MachineClass.Compressor, MachineClass.Coupling, MachineClass.Extruder)]
		ElectricGeneric                                             = 11,

		#endregion

		#region Gearbox

		/// <summary>
		/// The five gearbox entries (values 12 to 16) list Gearbox alone. For example,
		/// GetClasses(DamageType.GearboxMisalignment) returns a one-element list holding Gearbox.
		/// </summary>
		[ElsaFen.LibInternal.Basics.Attributes.Translator("GearboxGeneric")]
		[Machine(MachineClass.Gearbox)]
		GearboxGeneric                                              = 12,
		[ElsaFen.LibInternal.Basics.Attributes.Translator("GearboxDamagedTooth")]
		[Machine(MachineClass.Gearbox)]
		GearboxDamagedTooth                                         = 13,
		[ElsaFen.LibInternal.Basics.Attributes.Translator("GearboxMissingTooth")]
		[Machine(MachineClass.Gearbox)]
		GearboxMissingTooth                                         = 14,
		[ElsaFen.LibInternal.Basics.Attributes.Translator("GearboxHuntingTooth")]
		[Machine(MachineClass.Gearbox)]
		GearboxHuntingTooth                                         = 15,
		[ElsaFen.LibInternal.Basics.Attributes.Translator("GearboxMisalignment")]
		[Machine(MachineClass.Gearbox)]
		GearboxMisalignment                                         = 16,

		#endregion

		#region Lubrication

		/// <summary>
		/// Only the generic lubrication entry includes Coupling. The three specific lubrication
		/// entries that follow list seven classes.
		/// </summary>
		[ElsaFen.LibInternal.Basics.Attributes.Translator("LubricationGeneric")]
		[Machine(MachineClass.Motor, MachineClass.Fan, MachineClass.Pump, MachineClass.Gearbox, MachineClass.Roll, MachineClass.Compressor, MachineClass.Coupling, MachineClass.Extruder)]
		LubricationGeneric                                          = 17,
		[ElsaFen.LibInternal.Basics.Attributes.Translator("LubricationOverLubrication")]
		[Machine(MachineClass.Motor, MachineClass.Fan, MachineClass.Pump, MachineClass.Gearbox, MachineClass.Roll, MachineClass.Compressor, MachineClass.Extruder)]
		LubricationOverLubrication                                  = 18,
		[ElsaFen.LibInternal.Basics.Attributes.Translator("LubricationUnderLubrication")]
		[Machine(MachineClass.Motor, MachineClass.Fan, MachineClass.Pump, MachineClass.Gearbox, MachineClass.Roll, MachineClass.Compressor, MachineClass.Extruder)]
		LubricationUnderLubrication                                 = 19,
		[ElsaFen.LibInternal.Basics.Attributes.Translator("LubricationWrongLubricant")]
		[Machine(MachineClass.Motor, MachineClass.Fan, MachineClass.Pump, MachineClass.Gearbox, MachineClass.Roll, MachineClass.Compressor, MachineClass.Extruder)]
		LubricationWrongLubricant                                   = 20,

		#endregion

		#region Mounting

		[ElsaFen.LibInternal.Basics.Attributes.Translator("MountingDamageGeneric")]
		[Machine(MachineClass.Motor, MachineClass.Fan, MachineClass.Pump, MachineClass.Gearbox, MachineClass.Roll, MachineClass.Compressor, MachineClass.Coupling, MachineClass.Extruder)]
		MountingDamageGeneric                                       = 21,
		[ElsaFen.LibInternal.Basics.Attributes.Translator("MountingDamageMisalignment")]
		[Machine(MachineClass.Motor, MachineClass.Fan, MachineClass.Pump, MachineClass.Gearbox, MachineClass.Roll, MachineClass.Compressor, MachineClass.Coupling, MachineClass.Extruder)]
		MountingDamageMisalignment                                  = 22,
		[ElsaFen.LibInternal.Basics.Attributes.Translator("MountingDamageStiffness")]
		[Machine(MachineClass.Motor, MachineClass.Fan, MachineClass.Pump, MachineClass.Gearbox, MachineClass.Roll, MachineClass.Compressor, MachineClass.Coupling, MachineClass.Extruder)]
		MountingDamageStiffness                                     = 23,

		#endregion

		#region Sensor

		[ElsaFen.LibInternal.Basics.Attributes.Translator("SensorProblemGeneric")]
		[Machine(MachineClass.Motor, MachineClass.Fan, MachineClass.Pump, MachineClass.Gearbox, MachineClass.Roll, MachineClass.Compressor, MachineClass.Coupling, MachineClass.Extruder)]
		SensorProblemGeneric                                        = 24,
		[ElsaFen.LibInternal.Basics.Attributes.Translator("SensorProblemSignal")]
		[Machine(MachineClass.Motor, MachineClass.Fan, MachineClass.Pump, MachineClass.Gearbox, MachineClass.Roll, MachineClass.Compressor, MachineClass.Coupling, MachineClass.Extruder)]
		SensorProblemSignal                                         = 25,
		[ElsaFen.LibInternal.Basics.Attributes.Translator("SensorProblemMemory")]
		[Machine(MachineClass.Motor, MachineClass.Fan, MachineClass.Pump, MachineClass.Gearbox, MachineClass.Roll, MachineClass.Compressor, MachineClass.Coupling, MachineClass.Extruder)]
		SensorProblemMemory                                         = 26,
		[ElsaFen.LibInternal.Basics.Attributes.Translator("SensorProblemConfiguration")]
		[Machine(MachineClass.Motor, MachineClass.Fan, MachineClass.Pump, MachineClass.Gearbox, MachineClass.Roll, MachineClass.Compressor, MachineClass.Coupling, MachineClass.Extruder)]
		SensorProblemConfiguration                                  = 27,

		#endregion

		#region Symptoms

		[ElsaFen.LibInternal.Basics.Attributes.Translator("SymptomsOneTimes")]
		[Machine(MachineClass.Motor, MachineClass.Fan, MachineClass.Pump, MachineClass.Gearbox, MachineClass.Roll, MachineClass.Compressor, MachineClass.Coupling, MachineClass.Extruder)]
		SymptomsOneTimes                                            = 28,
		[ElsaFen.LibInternal.Basics.Attributes.Translator("SymptomsTwoTimes")]
		[Machine(MachineClass.Motor, MachineClass.Fan, MachineClass.Pump, MachineClass.Gearbox, MachineClass.Roll, MachineClass.Compressor, MachineClass.Coupling, MachineClass.Extruder)]
		SymptomsTwoTimes                                            = 29,
		[ElsaFen.LibInternal.Basics.Attributes.Translator("SymptomsNTimes")]
		[Machine(MachineClass.Motor, MachineClass.Fan, MachineClass.Pump, MachineClass.Gearbox, MachineClass.Roll, MachineClass.Compressor, MachineClass.Coupling, MachineClass.Extruder)]
		SymptomsNTimes                                              = 30,
		[ElsaFen.LibInternal.Basics.Attributes.Translator("SymptomsHarmonics")]
		[Machine(MachineClass.Motor, MachineClass.Fan, MachineClass.Pump, MachineClass.Gearbox, MachineClass.Roll, MachineClass.Compressor, MachineClass.Coupling, MachineClass.Extruder)]
		SymptomsHarmonics                                           = 31,
		[ElsaFen.LibInternal.Basics.Attributes.Translator("SymptomsSidebands")]
		[Machine(MachineClass.Motor, MachineClass.Fan, MachineClass.Pump, MachineClass.Gearbox, MachineClass.Roll, MachineClass.Compressor, MachineClass.Coupling, MachineClass.Extruder)]
		SymptomsSidebands                                           = 32,
		[ElsaFen.LibInternal.Basics.Attributes.Translator("SymptomsHarmonicsAndSidebands")]
		[Machine(MachineClass.Motor, MachineClass.Fan, MachineClass.Pump, MachineClass.Gearbox, MachineClass.Roll, MachineClass.Compressor, MachineClass.Coupling, MachineClass.Extruder)]
		SymptomsHarmonicsAndSidebands                               = 33,
		[ElsaFen.LibInternal.Basics.Attributes.Translator("SymptomsOffset")]
		[Machine(MachineClass.Motor, MachineClass.Fan, MachineClass.Pump, MachineClass.Gearbox, MachineClass.Roll, MachineClass.Compressor, MachineClass.Coupling, MachineClass.Extruder)]
		SymptomsOffset                                              = 34,
		[ElsaFen.LibInternal.Basics.Attributes.Translator("SymptomsAsymmetric")]
		[Machine(MachineClass.Motor, MachineClass.Fan, MachineClass.Pump, MachineClass.Gearbox, MachineClass.Roll, MachineClass.Compressor, MachineClass.Coupling, MachineClass.Extruder)]
		SymptomsAsymmetric                                          = 35,

		#endregion

		#region Unbalance

		[ElsaFen.LibInternal.Basics.Attributes.Translator("UnbalanceGeneric")]
		[Machine(MachineClass.Motor, MachineClass.Fan, MachineClass.Pump, MachineClass.Gearbox, MachineClass.Roll, MachineClass.Compressor, MachineClass.Coupling, MachineClass.Extruder)]
		UnbalanceGeneric                                            = 36,
		[ElsaFen.LibInternal.Basics.Attributes.Translator("UnbalanceStatic")]
		[Machine(MachineClass.Motor, MachineClass.Fan, MachineClass.Pump, MachineClass.Gearbox, MachineClass.Roll, MachineClass.Compressor, MachineClass.Coupling, MachineClass.Extruder)]
		UnbalanceStatic                                             = 37,
		[ElsaFen.LibInternal.Basics.Attributes.Translator("UnbalanceRotating")]
		[Machine(MachineClass.Motor, MachineClass.Fan, MachineClass.Pump, MachineClass.Gearbox, MachineClass.Roll, MachineClass.Compressor, MachineClass.Coupling, MachineClass.Extruder)]
		UnbalanceRotating                                           = 38,
		/// <summary>
		/// Unlike the Vane entries below, this one lists Fan, Pump and Compressor but not Extruder.
		/// </summary>
		[ElsaFen.LibInternal.Basics.Attributes.Translator("UnbalanceVaneProblem")]
		[Machine(MachineClass.Fan, MachineClass.Pump, MachineClass.Compressor)]
		UnbalanceVaneProblem                                        = 39,
		
		#endregion
		
		#region Vane

		/// <summary>
		/// Every vane entry (values 40 to 44) lists the same four classes: Fan, Pump, Compressor
		/// and Extruder.
		/// </summary>
		[ElsaFen.LibInternal.Basics.Attributes.Translator("VaneProblemGeneric")]
		[Machine(MachineClass.Fan, MachineClass.Pump, MachineClass.Compressor, MachineClass.Extruder)]
		VaneProblemGeneric                                          = 40,
		[ElsaFen.LibInternal.Basics.Attributes.Translator("VaneProblemUnbalance")]
		[Machine(MachineClass.Fan, MachineClass.Pump, MachineClass.Compressor, MachineClass.Extruder)]
		VaneProblemUnbalance                                        = 41,
		[ElsaFen.LibInternal.Basics.Attributes.Translator("VaneProblemMissingVane")]
		[Machine(MachineClass.Fan, MachineClass.Pump, MachineClass.Compressor, MachineClass.Extruder)]
		VaneProblemMissingVane                                      = 42,
		[ElsaFen.LibInternal.Basics.Attributes.Translator("VaneProblemBrokenVane")]
		[Machine(MachineClass.Fan, MachineClass.Pump, MachineClass.Compressor, MachineClass.Extruder)]
		VaneProblemBrokenVane                                       = 43,
		[ElsaFen.LibInternal.Basics.Attributes.Translator("VaneProblemDeformedVane")]
		[Machine(MachineClass.Fan, MachineClass.Pump, MachineClass.Compressor, MachineClass.Extruder)]
		VaneProblemDeformedVane                                     = 44
		#endregion
	}

	#endregion

	#region DamageSeverity

	/// <summary>
	/// Defines the severity of the damage.
	/// </summary>
	public enum DamageSeverity
	{
		/// <summary>
		/// Unset is 0, and the colours rise from 1 to 4 in the order Green, Yellow, Orange, Red. An
		/// integer comparison therefore ranks Red highest. No MachineAttribute is placed here, so
		/// GetClasses returns an empty list for any of these values.
		/// </summary>
		Unset                                                       =  0,
		Green                                                       =  1,
		Yellow                                                      =  2,
		Orange                                                      =  3,
		Red                                                         =  4
	}

	#endregion

	#region MachineClass

	/// <summary>
	/// No explicit values are given, so the members number 0 (Motor) to 7 (Extruder) in declaration
	/// order. Inserting a member in the middle shifts the integer of every member after it.
	/// </summary>
	public enum MachineClass
	{
		Motor,
		Fan,
		Pump,
		Gearbox,
		Roll,
		Compressor,
		Coupling,
		Extruder
	}

	#endregion

	#region MachineAttribute

	/// <summary>
	/// The attribute holds a list of machine classes for one enum field. GetClasses reads it only
	/// from the field's own custom attributes, with inherit set to false.
	/// </summary>
	public class MachineAttribute : Attribute
	{
		#region public constructor

		/// <summary>
		/// With no arguments, params passes an empty array, and Classes stays empty. An explicit
		/// null array makes AddRange throw ArgumentNullException. Duplicate classes are kept as
		/// given.
		/// </summary>
		public MachineAttribute(params MachineClass[] classes)
		{
			this.Classes.AddRange(classes);
		}

		#endregion

		#region public method

		/// <summary>
		/// The value must be a named member. For an undefined value such as (DamageType)99,
		/// ToString gives "99", GetField finds no field and returns null, and the next call on that
		/// null throws NullReferenceException. The same happens for a combined value whose text is
		/// not a single field name.
		/// </summary>
		public static List<MachineClass> GetClasses(Enum value)
		{
			// The lookup goes from the runtime enum type to the field named by the value, then to
			// MachineAttribute instances declared on that field.
			object[] attributes = value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(MachineAttribute), false);
			// Only the first MachineAttribute is used. If a member has none, such as any
			// DamageSeverity value, a new empty list is returned. The returned list is the
			// attribute's own Classes list, not a copy.
			return attributes.Length > 0 ? (attributes[0] as MachineAttribute)?.Classes : new List<MachineClass>();
		}

		#endregion

		#region public properties

		/// <summary>
		/// The property is get-only, but the list itself can be changed. The constructor fills it
		/// through AddRange.
		/// </summary>
		public List<MachineClass> Classes { get; } = new List<MachineClass>();

		#endregion
	}

	#endregion
}
