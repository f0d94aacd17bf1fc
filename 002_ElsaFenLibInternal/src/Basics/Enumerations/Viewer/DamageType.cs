/*
 * Catalogues the damage findings a viewer can record, from Unset and NoDamage through families for
 * bearings, unbalance, mounting, sensors, vanes, gears, belt drives, electrics, cavitation and
 * lubrication, followed by a block of obsolete gearbox and symptom entries. Every member has an
 * explicit number from 0 to 67 and a Translator key, so inserting a member never shifts the
 * others. The JsonConverter attribute passes Unset to DefaultJsonConverter. Most families open
 * with a Generic member, and their specific cases follow in consecutive numbers.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using Newtonsoft.Json;
using System;

namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    [JsonConverter(typeof(DefaultJsonConverter), DamageType.Unset)]
    public enum DamageType
    {
        /// <summary>
        /// Unset is 0, the value any DamageType field holds before it is assigned.
        /// </summary>
        [Translator("ViewerDamageUnset")]
        Unset                       = 0,
        /// <summary>
        /// NoDamage, Conspicious and UnknownGeneric, at 1 to 3, stand outside the component
        /// families, which start at 4.
        /// </summary>
        [Translator("ViewerDamageSeverityNoDamage")]
        NoDamage                    = 1,
        [Translator("ViewerConspicious")]
        Conspicious                 = 2,
        [Translator("ViewerUnknownGeneric")]
        UnknownGeneric              = 3,
        /// <summary>
        /// The bearing family spans 4 to 11, with Generic at 4 followed by the specific bearing
        /// cases.
        /// </summary>
        [Translator("BearingDamageGeneric")]
        BearingDamageGeneric        = 4,
        [Translator("BearingDamageBpfi")]
        BearingDamageBpfi           = 5,
        [Translator("BearingDamageBpfo")]
        BearingDamageBpfo           = 6,
        [Translator("BearingDamageBsf")]
        BearingDamageBsf            = 7,
        [Translator("BearingDamageFtf")]
        BearingDamageFtf            = 8,
        [Translator("BearingDamageMounting")]
        BearingDamageMounting       = 9,
        [Translator("BearingDamageElectrical")]
        BearingDamageElectrical     = 10,
        /// <summary>
        /// Obsolete makes any reference to this member in code raise a compiler warning. The member
        /// still exists, so the value 11 still converts to it.
        /// </summary>
        [Translator("BearingDamageOvality")]
        [Obsolete]
        BearingDamageOvality        = 11,
        /// <summary>
        /// The unbalance family spans 12 to 15, and only Generic and Static are not obsolete.
        /// </summary>
        [Translator("UnbalanceGeneric")]
        UnbalanceGeneric            = 12,
        [Translator("UnbalanceStatic")]
        UnbalanceStatic             = 13,
        [Translator("UnbalanceRotating")]
        [Obsolete]
        UnbalanceRotating           = 14,
        [Translator("UnbalanceVaneProblem")]
        [Obsolete]
        UnbalanceVaneProblem        = 15,
        /// <summary>
        /// The mounting family spans 16 to 19 and has no obsolete members.
        /// </summary>
        [Translator("MountingDamageGeneric")]
        MountingDamageGeneric       = 16,
        [Translator("MountingDamageMisalignment")]
        MountingDamageMisalignment  = 17,
        [Translator("MountingDamageStiffness")]
        MountingDamageStiffness     = 18,
        [Translator("MountingDamageLooseness")]
        MountingDamageLooseness     = 19,
        /// <summary>
        /// The sensor family spans 20 to 27. Memory at 22 is its only obsolete member, and the
        /// numbering continues after it without a gap.
        /// </summary>
        [Translator("SensorProblemGeneric")]
        SensorProblemGeneric        = 20,
        [Translator("SensorProblemSignal")]
        SensorProblemSignal         = 21,
        [Translator("SensorProblemMemory")]
        [Obsolete]
        SensorProblemMemory         = 22,
        [Translator("SensorProblemConfiguration")]
        SensorProblemConfiguration  = 23,
        [Translator("SensorProblemOverload")]
        SensorProblemOverload       = 24,
        [Translator("SensorProblemLevelTooLow")]
        SensorProblemLevelTooLow    = 25,
        [Translator("SensorProblemSensorUnmounted")]
        SensorProblemSensorUnmounted = 26,
        [Translator("SensorProblemBadSensorPosition")]
        SensorProblemBadSensorPosition = 27,
        /// <summary>
        /// The vane family spans 28 to 32. VaneProblemUnbalance at 29 is a separate value from the
        /// obsolete UnbalanceVaneProblem at 15.
        /// </summary>
        [Translator("VaneProblemGeneric")]
        VaneProblemGeneric          = 28,
        [Translator("VaneProblemUnbalance")]
        VaneProblemUnbalance        = 29,
        [Translator("VaneProblemMissingVane")]
        VaneProblemMissingVane      = 30,
        [Translator("VaneProblemBrokenVane")]
        VaneProblemBrokenVane       = 31,
        [Translator("VaneProblemDeformedVane")]
        VaneProblemDeformedVane     = 32,
        /// <summary>
        /// The gear family spans 33 to 36 and is not obsolete, unlike the Gearbox members at 55 to
        /// 59.
        /// </summary>
        [Translator("GearProblemGeneric")]
        GearProblemGeneric          = 33,
        [Translator("GearProblemBrokenTooth")]
        GearProblemBrokenTooth      = 34,
        [Translator("GearProblemDistributedWear")]
        GearProblemDistributedWear  = 35,
        [Translator("GearProblemLocalWear")]
        GearProblemLocalWear        = 36,
        /// <summary>
        /// The belt drive family spans 37 to 40.
        /// </summary>
        [Translator("BeltDriveProblemGeneric")]
        BeltDriveProblemGeneric     = 37,
        [Translator("BeltDriveProblemBelt")]
        BeltDriveProblemBelt        = 38,
        [Translator("BeltDriveProblemPulley")]
        BeltDriveProblemPulley      = 39,
        [Translator("BeltDriveProblemMisalignment")]
        BeltDriveProblemMisalignment = 40,
        /// <summary>
        /// The electric family spans 41 to 47.
        /// </summary>
        [Translator("ElectricGeneric")]
        ElectricGeneric             = 41,
        [Translator("ElectricRotorBarBroken")]
        ElectricRotorBarBroken      = 42,
        [Translator("ElectricExcentricRotor")]
        ElectricExcentricRotor      = 43,
        [Translator("ElectricWindingProblems")]
        ElectricWindingProblems     = 44,
        [Translator("ElectricLooseRotorBar")]
        ElectricLooseRotorBar       = 45,
        [Translator("ElectricLooseElectricConnection")]
        ElectricLooseElectricConnection = 46,
        [Translator("ElectricStatorProblem")]
        ElectricStatorProblem       = 47,
        /// <summary>
        /// Cavitation takes 48 and 49; lubrication follows at 50 to 54.
        /// </summary>
        [Translator("CavitationGeneric")]
        CavitationGeneric           = 48,
        [Translator("CavitationTurbulence")]
        CavitationTurbulence        = 49,
        [Translator("LubricationGeneric")]
        LubricationGeneric          = 50,
        [Translator("LubricationOverLubrication")]
        LubricationOverLubrication  = 51,
        [Translator("LubricationUnderLubrication")]
        LubricationUnderLubrication = 52,
        [Translator("LubricationWrongLubricant")]
        LubricationWrongLubricant   = 53,
        [Translator("LubricationAgedlubricant")]
        LubricationAgedLubricant    = 54,
        /// <summary>
        /// Every member from 55 to 67 is Obsolete. A new member needs a number of 68 or higher,
        /// because reusing one of these numbers would make it an alias of the old member.
        /// </summary>
        [Translator("GearboxGeneric")]
        [Obsolete]
        GearboxGeneric              = 55,
        [Translator("GearboxDamagedTooth")]
        [Obsolete]
        GearboxDamagedTooth         = 56,
        [Translator("GearboxMissingTooth")]
        [Obsolete]
        GearboxMissingTooth         = 57,
        [Translator("GearboxHuntingTooth")]
        [Obsolete]
        GearboxHuntingTooth         = 58,
        [Translator("GearboxMisalignment")]
        [Obsolete]
        GearboxMisalignment         = 59,
        /// <summary>
        /// The symptom entries, 60 to 67, have no Generic member, unlike the families above.
        /// </summary>
        [Translator("SymptomsOneTimes")]
        [Obsolete]
        SymptomsOneTimes            = 60,
        [Translator("SymptomsTwoTimes")]
        [Obsolete]
        SymptomsTwoTimes            = 61,
        [Translator("SymptomsNTimes")]
        [Obsolete]
        SymptomsNTimes              = 62,
        [Translator("SymptomsHarmonics")]
        [Obsolete]
        SymptomsHarmonics           = 63,
        [Translator("SymptomsSidebands")]
        [Obsolete]
        SymptomsSidebands           = 64,
        [Translator("SymptomsHarmonicsAndSidebands")]
        [Obsolete]
        SymptomsHarmonicsAndSidebands = 65,
        [Translator("SymptomsOffset")]
        [Obsolete]
        SymptomsOffset              = 66,
        [Translator("SymptomsAsymmetric")]
        [Obsolete]
        SymptomsAsymmetric          = 67,
    }
}
