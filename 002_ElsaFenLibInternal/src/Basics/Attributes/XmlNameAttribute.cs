/*
 * Maps types and their properties to the XML names under which they may appear, and answers
 * whether a given XML name belongs to a class or to one of its properties. Names come from two
 * sources. For types that derive from NhCurrentUuidEntity, a switch on the type's simple name
 * reads them from the NhBusinessEntitiesXmlNames tables. Otherwise they come from XmlNameAttribute
 * instances placed on the class or property. ContainsClassName and ContainsProperty are the yes/no
 * entry points; they delegate to GetClassNameList and GetPropertyNameLists, which choose the
 * source. Matching is case-insensitive under the current culture, and null or empty inputs give
 * false or an empty list rather than an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Markup;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;

namespace ElsaFen.LibInternal.Basics.Attributes
{
    /// <summary>
    /// Several instances may sit on one target. GetPropertyNameLists turns each one on a property
    /// into its own tuple, while GetClassNameList reads only the first one that reflection returns
    /// for a class. Enum and Field targets are permitted, but the lookups here only ever read
    /// classes and properties.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Enum | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
    public class XmlNameAttribute : Attribute
    {
        /// <summary>
        /// This overload stores a Type beside the names, and GetPropertyNameLists hands that Type
        /// back as Item2 of each tuple. args must not be a null array, because the List constructor
        /// rejects a null collection. An empty array gives an empty Names list, which can never
        /// match.
        /// </summary>
        public XmlNameAttribute(Type type, params string[] args)
        {
            // Names keeps the given order and is not filtered, so duplicates or null entries pass
            // straight through.
            this.Names = new List<string>(args);
            this.Type = type;
        }

        /// <summary>
        /// The one-, two- and three-name overloads build the same Names content as the params form.
        /// C# overload resolution prefers these fixed-arity forms over the expanded params form
        /// when one to three names are given. For example, XmlName(typeof(int), "A", "B") binds to
        /// the two-name overload and yields Names = ["A", "B"] with Type = int.
        /// </summary>
        public XmlNameAttribute(Type type, string arg)
        {
            this.Names = new List<string>(){arg};
            this.Type = type;
        }

        public XmlNameAttribute(Type type, string arg1, string arg2)
        {
            this.Names = new List<string>(){arg1, arg2};
            this.Type = type;
        }

        public XmlNameAttribute(Type type, string arg1, string arg2, string arg3)
        {
            this.Names = new List<string>(){arg1, arg2, arg3};
            this.Type = type;
        }

        /// <summary>
        /// This name-only form never assigns Type, so Type stays null. Callers reading Item2 from
        /// GetPropertyNameLists then receive null for such an attribute. The same null-array rule
        /// as the typed params overload applies here.
        /// </summary>
        public XmlNameAttribute(params string[] args)
        {
            this.Names = new List<string>(args);
        }

        /// <summary>
        /// These name-only fixed-arity overloads mirror the typed ones: for example, XmlName("A")
        /// gives Names = ["A"] and Type = null.
        /// </summary>
        public XmlNameAttribute(string arg)
        {
            this.Names = new List<string>(){arg};
        }

        public XmlNameAttribute(string arg1, string arg2)
        {
            this.Names = new List<string>(){arg1, arg2};
        }

        public XmlNameAttribute(string arg1, string arg2, string arg3)
        {
            this.Names = new List<string>(){arg1, arg2, arg3};
        }

        /// <summary>
        /// A getter-only property that always returns the same list instance built by the
        /// constructor, so anything handed this list shares it with the attribute.
        /// </summary>
        public List<string> Names { get; }

        /// <summary>
        /// Null whenever one of the name-only constructors was used.
        /// </summary>
        public Type Type { get; }

        /// <summary>
        /// Gibt zurück, ob der xml-Klassenname im <see cref="XmlNameAttribute"/> enthalten ist.
        /// </summary>
        /// <param name="type"><see cref="Type"/> der zu überprüfenden Klasse.</param>
        /// <param name="xmlName">Der zu überprüfende xml-Name der Klasse.</param>
        /// <returns>Ob der xml-Name der Klasse im <see cref="XmlNameAttribute"/> enthalten ist.</returns>
        public static bool ContainsClassName(Type type, string xmlName)
        {
            // Guard: a null type, or a null or empty name, counts as no match rather than raising
            // an error.
            if (type is null || string.IsNullOrEmpty(xmlName)) { return false; }

            // The source of the names depends on the type (see GetClassNameList). A type with no
            // entry and no attribute produces an empty list, so the result falls through to false.
            List<string> xmlNames = XmlNameAttribute.GetClassNameList(type);

            // Each candidate is compared with CurrentCultureIgnoreCase, so "Account" matches
            // "ACCOUNT". Case folding follows the rules of the thread's current culture, so the
            // same pair can compare differently under a different culture. The first hit returns
            // true at once.
            foreach (string name in xmlNames)
            {
                if (string.Equals(name, xmlName, StringComparison.CurrentCultureIgnoreCase)) { return true; }
            }

            // Exact comparison through List.Contains with the default string equality, run after
            // the case-insensitive loop.
            if (xmlNames.Contains(xmlName)) { return true; }

            return false;
        }

        /// <summary>
        /// Gibt zurück, ob der xml-Propertyname im <see cref="XmlNameAttribute"/> enthalten ist.
        /// </summary>
        /// <param name="type"><see cref="Type"/> der zu überprüfenden Klasse.</param>
        /// <param name="propertyName">Der zu überprüfende Name der geprüften Property in der Klasse.</param>
        /// <param name="xmlName">Der zu überprüfende xml-Name der Property.</param>
        /// <returns>Ob der xml-Name der Property im <see cref="XmlNameAttribute"/> enthalten ist.</returns>
        public static bool ContainsProperty(Type type, string propertyName, string xmlName)
        {
            // Guard: any missing argument means no match. propertyName is the C# property name
            // used for reflection, and xmlName is the name being tested.
            if (type is null || string.IsNullOrEmpty(propertyName) || string.IsNullOrEmpty(xmlName)) { return false; }

            // Each tuple pairs one list of accepted XML names with the Type of the attribute that
            // supplied it. A property carrying several XmlNameAttribute instances therefore gives
            // several tuples, and all of them are searched.
            List<Tuple<List<string>, Type>> propertyNameLists = XmlNameAttribute.GetPropertyNameLists(type, propertyName);

            // Only the names are searched here; Item2 is ignored. The comparison is the same
            // culture-sensitive, case-insensitive one used by ContainsClassName, and the first hit
            // across all tuples ends the search.
            foreach (var propertyNameList in propertyNameLists)
            {
                foreach (string name in propertyNameList.Item1)
                {
                    if (string.Equals(name, xmlName, StringComparison.CurrentCultureIgnoreCase)) { return true; }
                }
            }

            // This line is reached when no tuple holds the name. That also covers a property that
            // does not exist, has no attributes, or belongs to an entity type without a table
            // entry.
            return false;
        }

        /// <summary>
        /// Gibt die xml- Klassennamen einer Klasse im <see cref="XmlNameAttribute"/> zurück.
        /// </summary>
        /// <param name="type"><see cref="Type"/> der zu überprüfenden Klasse.</param>
        /// <returns>Die xml- Klassennamen einer Klasse im <see cref="XmlNameAttribute"/> .</returns>
        public static List<string> GetClassNameList(Type type)
        {
            // A null type gives a fresh empty list, so callers can enumerate the result without a
            // null check.
            if (type is null) { return new List<string>(); }

            // Entity types, including any subclass of NhCurrentUuidEntity, return here and never
            // reach the attribute lookup below. Their names come only from the central table, so
            // an XmlNameAttribute on such a class is not consulted. A subclass whose simple name
            // is missing from the switch gets an empty list.
            if (typeof(NhCurrentUuidEntity).IsAssignableFrom(type)) { return XmlNameAttribute.GetCurrentUuidEntityClassNames(type); }

            // inherit is false, so attributes declared only on a base class are not seen. A
            // derived class without its own XmlNameAttribute yields an empty list.
            object[] attributes = type.GetCustomAttributes(typeof(XmlNameAttribute),false);

            if (attributes.Length != 0)
            {
                // When the class carries several attributes, only the first element of the
                // reflection result is used and the names of the others are ignored.
                XmlNameAttribute attribute = (XmlNameAttribute)attributes[0];
                // Returns the attribute's own Names list rather than a new one, unlike the entity
                // branch, which builds a copy.
                return attribute.Names;
            }

            // No attribute on the class means the class has no XML names, so ContainsClassName is
            // false for every input.
            return new List<string>();
        }

        /// <summary>
        /// Gibt die Xml-Namen einer Property im <see cref="XmlNameAttribute"/> zurück.
        /// </summary>
        /// <param name="type"><see cref="Type"/> der zu überprüfenden Klasse.</param>
        /// <param name="propertyName">Der Name der zu überprüfenden Property in der Klasse.</param>
        /// <returns>Die XML-Namen einer Property im <see cref="XmlNameAttribute"/> .</returns>
        public static List<Tuple<List<string>,Type>> GetPropertyNameLists(Type type, string propertyName)
        {
            // Guard: a null type or an empty property name gives an empty list, which
            // ContainsProperty treats as no match.
            if (type is null || string.IsNullOrEmpty(propertyName)) { return new List<Tuple<List<string>, Type>>(); }

            // Type.GetProperty(string) looks up a public property by its exact, case-sensitive C#
            // name, not by its XML name. It throws AmbiguousMatchException if more than one public
            // property with that name is found.
            PropertyInfo propertyInfo = type.GetProperty(propertyName);

            // A name that matches no public property gives an empty list instead of an error.
            if (propertyInfo is null) { return new List<Tuple<List<string>, Type>>(); }

            // Only attributes declared directly on this property are read because inherit is
            // false. An attribute placed on an overridden base property is not seen from here.
            object[] attributes = propertyInfo.GetCustomAttributes(typeof(XmlNameAttribute),false);

            // The list is built fresh on every call, so callers can add to it or remove from it
            // without affecting later lookups.
            List<Tuple<List<string>, Type>> returnList = new List<Tuple<List<string>, Type>>();

            // Sonderbehandlung, da hier früher nur jeweils die aktuelle aktuelle Generation existierte und keine Listen in den XmlNameAttributes existierten
            if (typeof(NhCurrentUuidEntity).IsAssignableFrom(type) && attributes.Length != 0)
            {
                // For entities the names come from the central table, but the Type still comes
                // from the first XmlNameAttribute on the property, so such a property needs at
                // least one attribute here even though its Names list is not used. Exactly one
                // tuple is added for these entities when the property has at least one attribute.
                returnList.Add(new Tuple<List<string>, Type>(XmlNameAttribute.GetCurrentUuidEntityPropertyNames(type, propertyName), ((XmlNameAttribute)attributes[0]).Type));
            }
            else 
            { 
                // This branch covers non-entity types, and also entity properties that carry no
                // attributes. In the latter case the loop runs zero times and an empty list is
                // returned, so such an entity property never matches in ContainsProperty. For
                // example, a property with two attributes, one holding names ["A"] and no Type,
                // yields two tuples: (["A"], null) and the second attribute's names and Type.
                foreach (object attribute in attributes)
                {
                    // Each tuple holds the attribute's own Names list rather than a copy.
                    returnList.Add(new Tuple<List<string>, Type>(((XmlNameAttribute)attribute).Names, ((XmlNameAttribute)attribute).Type));
                }
            }

            return returnList;
        }

        /// <summary>
        /// Gibt die xml- Klassennamen einer Klasse vom Typ <see cref="NhCurrentUuidEntity"/> im <see cref="XmlNameAttribute"/> zurück.
        /// </summary>
        /// <param name="type"><see cref="Type"/> der zu überprüfenden Klasse.</param>
        /// <returns>Die xml- Klassennamen einer Klasse im <see cref="XmlNameAttribute"/> .</returns>
        private static List<string> GetCurrentUuidEntityClassNames(Type type)
        {
            // Dispatch is by Type.Name, the simple name without namespace, so two entity classes
            // with the same simple name in different namespaces resolve to the same table. A
            // renamed class falls through to default.
            switch (type.Name)
            {
                // Each case copies the table's ClassNames into a new list, so callers can change
                // the result without touching the shared table.
                case "NhAccount": return new List<string>(NhBusinessEntitiesXmlNames.NhAccountNames.ClassNames);
                case "NhActionCatalog": return new List<string>(NhBusinessEntitiesXmlNames.NhActionCatalogNames.ClassNames);
                case "NhAdditionalInfo": return new List<string>(NhBusinessEntitiesXmlNames.NhAdditionalInfoNames.ClassNames);
                case "NhAlarmData": return new List<string>(NhBusinessEntitiesXmlNames.NhAlarmDataNames.ClassNames);
                case "NhAlarmMap": return new List<string>(NhBusinessEntitiesXmlNames.NhAlarmMapNames.ClassNames);
                case "NhAnalysis": return new List<string>(NhBusinessEntitiesXmlNames.NhAnalysisNames.ClassNames);
                case "NhBearing": return new List<string>(NhBusinessEntitiesXmlNames.NhBearingNames.ClassNames);
                case "NhBearingFavourite": return new List<string>(NhBusinessEntitiesXmlNames.NhBearingFavouriteNames.ClassNames);
                case "NhBearingFavouriteBearingMap": return new List<string>(NhBusinessEntitiesXmlNames.NhBearingFavouriteBearingMapNames.ClassNames);
                case "NhBearingHistory": return new List<string>(NhBusinessEntitiesXmlNames.NhBearingHistoryNames.ClassNames);
                case "NhBearingManufacturer": return new List<string>(NhBusinessEntitiesXmlNames.NhBearingManufacturerNames.ClassNames);
                case "NhBinaryData": return new List<string>(NhBusinessEntitiesXmlNames.NhBinaryDataNames.ClassNames);
                case "NhChannel": return new List<string>(NhBusinessEntitiesXmlNames.NhChannelNames.ClassNames);
                case "NhChannelType": return new List<string>(NhBusinessEntitiesXmlNames.NhChannelTypeNames.ClassNames);
                case "NhCharacteristicValueConfig": return new List<string>(NhBusinessEntitiesXmlNames.NhCharacteristicValueConfigNames.ClassNames);
                case "NhCharacteristicValueConfigCharacteristicValueConfigMap": return new List<string>(NhBusinessEntitiesXmlNames.NhCharacteristicValueConfigCharacteristicValueConfigMapNames.ClassNames);
                case "NhCharacteristicValueConfigMeasurementConfigMap": return new List<string>(NhBusinessEntitiesXmlNames.NhCharacteristicValueConfigMeasurementConfigMapNames.ClassNames);
                case "NhCharacteristicValueData": return new List<string>(NhBusinessEntitiesXmlNames.NhCharacteristicValueDataNames.ClassNames);
                case "NhCharacteristicValueDataMeasurementDataMap": return new List<string>(NhBusinessEntitiesXmlNames.NhCharacteristicValueDataMeasurementDataMapNames.ClassNames);
                case "NhCharacteristicValueGroup": return new List<string>(NhBusinessEntitiesXmlNames.NhCharacteristicValueGroupNames.ClassNames);
                case "NhClassificationData": return new List<string>(NhBusinessEntitiesXmlNames.NhClassificationDataNames.ClassNames);
                case "NhComment": return new List<string>(NhBusinessEntitiesXmlNames.NhCommentNames.ClassNames);
                case "NhDbVersion": return new List<string>(NhBusinessEntitiesXmlNames.NhDbVersionNames.ClassNames);
                case "NhDevice": return new List<string>(NhBusinessEntitiesXmlNames.NhDeviceNames.ClassNames);
                case "NhDeviceMachineMap": return new List<string>(NhBusinessEntitiesXmlNames.NhDeviceMachineMapNames.ClassNames);
                case "NhDeviceType": return new List<string>(NhBusinessEntitiesXmlNames.NhDeviceTypeNames.ClassNames);
                case "NhExternalDevice": return new List<string>(NhBusinessEntitiesXmlNames.NhExternalDeviceNames.ClassNames);
                case "NhExternalOutput": return new List<string>(NhBusinessEntitiesXmlNames.NhExternalOutputNames.ClassNames);
                case "NhExternalSource": return new List<string>(NhBusinessEntitiesXmlNames.NhExternalSourceNames.ClassNames);
                case "NhFile": return new List<string>(NhBusinessEntitiesXmlNames.NhFileNames.ClassNames);
                case "NhFilterConfig": return new List<string>(NhBusinessEntitiesXmlNames.NhFilterConfigNames.ClassNames);
                case "NhFirmware": return new List<string>(NhBusinessEntitiesXmlNames.NhFirmwareNames.ClassNames);
                case "NhImportIncident": return new List<string>(NhBusinessEntitiesXmlNames.NhImportIncidentNames.ClassNames);
                case "NhImportIncidentsStructureMachineDeviceMap": return new List<string>(NhBusinessEntitiesXmlNames.NhImportIncidentsStructureMachineDeviceMapNames.ClassNames);
                case "NhInputConfig": return new List<string>(NhBusinessEntitiesXmlNames.NhInputConfigNames.ClassNames);
                case "NhJobConfig": return new List<string>(NhBusinessEntitiesXmlNames.NhJobConfigNames.ClassNames);
                case "NhJobConfigTriggerMap": return new List<string>(NhBusinessEntitiesXmlNames.NhJobConfigTriggerMapNames.ClassNames);
                case "NhJobConfigValidatorMap": return new List<string>(NhBusinessEntitiesXmlNames.NhJobConfigValidatorMapNames.ClassNames);
                case "NhJobData": return new List<string>(NhBusinessEntitiesXmlNames.NhJobDataNames.ClassNames);
                case "NhLicense": return new List<string>(NhBusinessEntitiesXmlNames.NhLicenseNames.ClassNames);
                case "NhLogbook": return new List<string>(NhBusinessEntitiesXmlNames.NhLogbookNames.ClassNames);
                case "NhLogicalInputChannel": return new List<string>(NhBusinessEntitiesXmlNames.NhLogicalInputChannelNames.ClassNames);
                case "NhLogicalInputChannelType": return new List<string>(NhBusinessEntitiesXmlNames.NhLogicalInputChannelTypeNames.ClassNames);
                case "NhMachine": return new List<string>(NhBusinessEntitiesXmlNames.NhMachineNames.ClassNames);
                case "NhMachineBearingMap": return new List<string>(NhBusinessEntitiesXmlNames.NhMachineBearingMapNames.ClassNames);
                case "NhMeasurementConfig": return new List<string>(NhBusinessEntitiesXmlNames.NhMeasurementConfigNames.ClassNames);
                case "NhMeasurementData": return new List<string>(NhBusinessEntitiesXmlNames.NhMeasurementDataNames.ClassNames);
                case "NhMeasuringPoint": return new List<string>(NhBusinessEntitiesXmlNames.NhMeasuringPointNames.ClassNames);
                case "NhMitsubishiDevice": return new List<string>(NhBusinessEntitiesXmlNames.NhMitsubishiDeviceNames.ClassNames);
                case "NhModule": return new List<string>(NhBusinessEntitiesXmlNames.NhModuleNames.ClassNames);
                case "NhOutputConfig": return new List<string>(NhBusinessEntitiesXmlNames.NhOutputConfigNames.ClassNames);
                case "NhPicture": return new List<string>(NhBusinessEntitiesXmlNames.NhPictureNames.ClassNames);
                case "NhRemoteSetting": return new List<string>(NhBusinessEntitiesXmlNames.NhRemoteSettingNames.ClassNames);
                case "NhReportTemplate": return new List<string>(NhBusinessEntitiesXmlNames.NhReportTemplateNames.ClassNames);
                case "NhSensor": return new List<string>(NhBusinessEntitiesXmlNames.NhSensorNames.ClassNames);
                case "NhServer": return new List<string>(NhBusinessEntitiesXmlNames.NhServerNames.ClassNames);
                case "NhStructure": return new List<string>(NhBusinessEntitiesXmlNames.NhStructureNames.ClassNames);
                case "NhTemplate": return new List<string>(NhBusinessEntitiesXmlNames.NhTemplateNames.ClassNames);
                case "NhTemplateCharacteristicValueConfigMap": return new List<string>(NhBusinessEntitiesXmlNames.NhTemplateCharacteristicValueConfigMapNames.ClassNames);
                case "NhTemplateTemplateMap": return new List<string>(NhBusinessEntitiesXmlNames.NhTemplateTemplateMapNames.ClassNames);
                case "NhTrendData": return new List<string>(NhBusinessEntitiesXmlNames.NhTrendDataNames.ClassNames);
                case "NhTrigger": return new List<string>(NhBusinessEntitiesXmlNames.NhTriggerNames.ClassNames);
                case "NhUnit": return new List<string>(NhBusinessEntitiesXmlNames.NhUnitNames.ClassNames);
                case "NhUnitGroup": return new List<string>(NhBusinessEntitiesXmlNames.NhUnitGroupNames.ClassNames);
                case "NhUnitType": return new List<string>(NhBusinessEntitiesXmlNames.NhUnitTypeNames.ClassNames);
                case "NhUser": return new List<string>(NhBusinessEntitiesXmlNames.NhUserNames.ClassNames);
                case "NhUserGroup": return new List<string>(NhBusinessEntitiesXmlNames.NhUserGroupNames.ClassNames);
                case "NhUserGroupActionCatalogMap": return new List<string>(NhBusinessEntitiesXmlNames.NhUserGroupActionCatalogMapNames.ClassNames);
                case "NhUserManagementState": return new List<string>(NhBusinessEntitiesXmlNames.NhUserManagementStateNames.ClassNames);
                case "NhUserUserMap": return new List<string>(NhBusinessEntitiesXmlNames.NhUserUserMapNames.ClassNames);
                case "NhValidator": return new List<string>(NhBusinessEntitiesXmlNames.NhValidatorNames.ClassNames);
                case "NhValidatorGroup": return new List<string>(NhBusinessEntitiesXmlNames.NhValidatorGroupNames.ClassNames);
                case "NhVersionInfo": return new List<string>(NhBusinessEntitiesXmlNames.NhVersionInfoNames.ClassNames);
                case "NhPlanningLevel": return new List<string>(NhBusinessEntitiesXmlNames.NhPlanningLevelNames.ClassNames);
                case "NhPlanningLevelJobConfigMap": return new List<string>(NhBusinessEntitiesXmlNames.NhPlanningLevelJobConfigMapNames.ClassNames);
                // Entity types not listed here get an empty list. ContainsClassName is then false
                // for every name, even if the class carries an XmlNameAttribute, because
                // GetClassNameList has already returned before reading attributes.
                default: return new List<string>();
            }
        }

        /// <summary>
        /// Gibt die Xml-Namen einer Property einer Klasse vom Typ <see cref="NhCurrentUuidEntity"/> im <see cref="XmlNameAttribute"/> zurück.
        /// </summary>
        /// <param name="type"><see cref="Type"/> der zu überprüfenden Klasse.</param>
        /// <param name="propertyName">Der Name der zu überprüfenden Property in der Klasse.</param>
        /// <returns>Die XML-Namen einer Property im <see cref="XmlNameAttribute"/> .</returns>
        private static List<string> GetCurrentUuidEntityPropertyNames(Type type, string propertyName)
        {
            // Uses the same name-based dispatch as GetCurrentUuidEntityClassNames. It is reached
            // only from GetPropertyNameLists, after reflection has found the property and seen at
            // least one XmlNameAttribute on it.
            switch (type.Name)
            {
                // Each case takes the PropertyNames entry stored under the C# property name (not
                // the XML name) and copies those names into a new list. The shared table is
                // therefore never exposed to callers.
                case "NhAccount": return new List<string>(NhBusinessEntitiesXmlNames.NhAccountNames.PropertyNames[propertyName]);
                case "NhActionCatalog": return new List<string>(NhBusinessEntitiesXmlNames.NhActionCatalogNames.PropertyNames[propertyName]);
                case "NhAdditionalInfo": return new List<string>(NhBusinessEntitiesXmlNames.NhAdditionalInfoNames.PropertyNames[propertyName]);
                case "NhAlarmData": return new List<string>(NhBusinessEntitiesXmlNames.NhAlarmDataNames.PropertyNames[propertyName]);
                case "NhAlarmMap": return new List<string>(NhBusinessEntitiesXmlNames.NhAlarmMapNames.PropertyNames[propertyName]);
                case "NhAnalysis": return new List<string>(NhBusinessEntitiesXmlNames.NhAnalysisNames.PropertyNames[propertyName]);
                case "NhBearing": return new List<string>(NhBusinessEntitiesXmlNames.NhBearingNames.PropertyNames[propertyName]);
                case "NhBearingFavourite": return new List<string>(NhBusinessEntitiesXmlNames.NhBearingFavouriteNames.PropertyNames[propertyName]);
                case "NhBearingFavouriteBearingMap": return new List<string>(NhBusinessEntitiesXmlNames.NhBearingFavouriteBearingMapNames.PropertyNames[propertyName]);
                case "NhBearingHistory": return new List<string>(NhBusinessEntitiesXmlNames.NhBearingHistoryNames.PropertyNames[propertyName]);
                case "NhBearingManufacturer": return new List<string>(NhBusinessEntitiesXmlNames.NhBearingManufacturerNames.PropertyNames[propertyName]);
                case "NhBinaryData": return new List<string>(NhBusinessEntitiesXmlNames.NhBinaryDataNames.PropertyNames[propertyName]);
                case "NhChannel": return new List<string>(NhBusinessEntitiesXmlNames.NhChannelNames.PropertyNames[propertyName]);
                case "NhChannelType": return new List<string>(NhBusinessEntitiesXmlNames.NhChannelTypeNames.PropertyNames[propertyName]);
                case "NhCharacteristicValueConfig": return new List<string>(NhBusinessEntitiesXmlNames.NhCharacteristicValueConfigNames.PropertyNames[propertyName]);
                case "NhCharacteristicValueConfigCharacteristicValueConfigMap": return new List<string>(NhBusinessEntitiesXmlNames.NhCharacteristicValueConfigCharacteristicValueConfigMapNames.PropertyNames[propertyName]);
                case "NhCharacteristicValueConfigMeasurementConfigMap": return new List<string>(NhBusinessEntitiesXmlNames.NhCharacteristicValueConfigMeasurementConfigMapNames.PropertyNames[propertyName]);
                case "NhCharacteristicValueData": return new List<string>(NhBusinessEntitiesXmlNames.NhCharacteristicValueDataNames.PropertyNames[propertyName]);
                case "NhCharacteristicValueDataMeasurementDataMap": return new List<string>(NhBusinessEntitiesXmlNames.NhCharacteristicValueDataMeasurementDataMapNames.PropertyNames[propertyName]);
                case "NhCharacteristicValueGroup": return new List<string>(NhBusinessEntitiesXmlNames.NhCharacteristicValueGroupNames.PropertyNames[propertyName]);
                case "NhClassificationData": return new List<string>(NhBusinessEntitiesXmlNames.NhClassificationDataNames.PropertyNames[propertyName]);
                case "NhComment": return new List<string>(NhBusinessEntitiesXmlNames.NhCommentNames.PropertyNames[propertyName]);
                case "NhDbVersion": return new List<string>(NhBusinessEntitiesXmlNames.NhDbVersionNames.PropertyNames[propertyName]);
                case "NhDevice": return new List<string>(NhBusinessEntitiesXmlNames.NhDeviceNames.PropertyNames[propertyName]);
                case "NhDeviceMachineMap": return new List<string>(NhBusinessEntitiesXmlNames.NhDeviceMachineMapNames.PropertyNames[propertyName]);
                case "NhDeviceType": return new List<string>(NhBusinessEntitiesXmlNames.NhDeviceTypeNames.PropertyNames[propertyName]);
                case "NhExternalDevice": return new List<string>(NhBusinessEntitiesXmlNames.NhExternalDeviceNames.PropertyNames[propertyName]);
                case "NhExternalOutput": return new List<string>(NhBusinessEntitiesXmlNames.NhExternalOutputNames.PropertyNames[propertyName]);
                case "NhExternalSource": return new List<string>(NhBusinessEntitiesXmlNames.NhExternalSourceNames.PropertyNames[propertyName]);
                case "NhFile": return new List<string>(NhBusinessEntitiesXmlNames.NhFileNames.PropertyNames[propertyName]);
                case "NhFilterConfig": return new List<string>(NhBusinessEntitiesXmlNames.NhFilterConfigNames.PropertyNames[propertyName]);
                case "NhFirmware": return new List<string>(NhBusinessEntitiesXmlNames.NhFirmwareNames.PropertyNames[propertyName]);
                case "NhImportIncident": return new List<string>(NhBusinessEntitiesXmlNames.NhImportIncidentNames.PropertyNames[propertyName]);
                case "NhImportIncidentsStructureMachineDeviceMap": return new List<string>(NhBusinessEntitiesXmlNames.NhImportIncidentsStructureMachineDeviceMapNames.PropertyNames[propertyName]);
                case "NhInputConfig": return new List<string>(NhBusinessEntitiesXmlNames.NhInputConfigNames.PropertyNames[propertyName]);
                case "NhJobConfig": return new List<string>(NhBusinessEntitiesXmlNames.NhJobConfigNames.PropertyNames[propertyName]);
                case "NhJobConfigTriggerMap": return new List<string>(NhBusinessEntitiesXmlNames.NhJobConfigTriggerMapNames.PropertyNames[propertyName]);
                case "NhJobConfigValidatorMap": return new List<string>(NhBusinessEntitiesXmlNames.NhJobConfigValidatorMapNames.PropertyNames[propertyName]);
                case "NhJobData": return new List<string>(NhBusinessEntitiesXmlNames.NhJobDataNames.PropertyNames[propertyName]);
                case "NhLicense": return new List<string>(NhBusinessEntitiesXmlNames.NhLicenseNames.PropertyNames[propertyName]);
                case "NhLogbook": return new List<string>(NhBusinessEntitiesXmlNames.NhLogbookNames.PropertyNames[propertyName]);
                case "NhLogicalInputChannel": return new List<string>(NhBusinessEntitiesXmlNames.NhLogicalInputChannelNames.PropertyNames[propertyName]);
                case "NhLogicalInputChannelType": return new List<string>(NhBusinessEntitiesXmlNames.NhLogicalInputChannelTypeNames.PropertyNames[propertyName]);
                case "NhMachine": return new List<string>(NhBusinessEntitiesXmlNames.NhMachineNames.PropertyNames[propertyName]);
                case "NhMachineBearingMap": return new List<string>(NhBusinessEntitiesXmlNames.NhMachineBearingMapNames.PropertyNames[propertyName]);
                case "NhMeasurementConfig": return new List<string>(NhBusinessEntitiesXmlNames.NhMeasurementConfigNames.PropertyNames[propertyName]);
                case "NhMeasurementData": return new List<string>(NhBusinessEntitiesXmlNames.NhMeasurementDataNames.PropertyNames[propertyName]);
                case "NhMeasuringPoint": return new List<string>(NhBusinessEntitiesXmlNames.NhMeasuringPointNames.PropertyNames[propertyName]);
                case "NhMitsubishiDevice": return new List<string>(NhBusinessEntitiesXmlNames.NhMitsubishiDeviceNames.PropertyNames[propertyName]);
                case "NhModule": return new List<string>(NhBusinessEntitiesXmlNames.NhModuleNames.PropertyNames[propertyName]);
                case "NhOutputConfig": return new List<string>(NhBusinessEntitiesXmlNames.NhOutputConfigNames.PropertyNames[propertyName]);
                case "NhPicture": return new List<string>(NhBusinessEntitiesXmlNames.NhPictureNames.PropertyNames[propertyName]);
                case "NhRemoteSetting": return new List<string>(NhBusinessEntitiesXmlNames.NhRemoteSettingNames.PropertyNames[propertyName]);
                case "NhReportTemplate": return new List<string>(NhBusinessEntitiesXmlNames.NhReportTemplateNames.PropertyNames[propertyName]);
                case "NhSensor": return new List<string>(NhBusinessEntitiesXmlNames.NhSensorNames.PropertyNames[propertyName]);
                case "NhServer": return new List<string>(NhBusinessEntitiesXmlNames.NhServerNames.PropertyNames[propertyName]);
                case "NhStructure": return new List<string>(NhBusinessEntitiesXmlNames.NhStructureNames.PropertyNames[propertyName]);
                case "NhTemplate": return new List<string>(NhBusinessEntitiesXmlNames.NhTemplateNames.PropertyNames[propertyName]);
                case "NhTemplateCharacteristicValueConfigMap": return new List<string>(NhBusinessEntitiesXmlNames.NhTemplateCharacteristicValueConfigMapNames.PropertyNames[propertyName]);
                case "NhTemplateTemplateMap": return new List<string>(NhBusinessEntitiesXmlNames.NhTemplateTemplateMapNames.PropertyNames[propertyName]);
                case "NhTrendData": return new List<string>(NhBusinessEntitiesXmlNames.NhTrendDataNames.PropertyNames[propertyName]);
                case "NhTrigger": return new List<string>(NhBusinessEntitiesXmlNames.NhTriggerNames.PropertyNames[propertyName]);
                case "NhUnit": return new List<string>(NhBusinessEntitiesXmlNames.NhUnitNames.PropertyNames[propertyName]);
                case "NhUnitGroup": return new List<string>(NhBusinessEntitiesXmlNames.NhUnitGroupNames.PropertyNames[propertyName]);
                case "NhUnitType": return new List<string>(NhBusinessEntitiesXmlNames.NhUnitTypeNames.PropertyNames[propertyName]);
                case "NhUser": return new List<string>(NhBusinessEntitiesXmlNames.NhUserNames.PropertyNames[propertyName]);
                case "NhUserGroup": return new List<string>(NhBusinessEntitiesXmlNames.NhUserGroupNames.PropertyNames[propertyName]);
                case "NhUserGroupActionCatalogMap": return new List<string>(NhBusinessEntitiesXmlNames.NhUserGroupActionCatalogMapNames.PropertyNames[propertyName]);
                case "NhUserManagementState": return new List<string>(NhBusinessEntitiesXmlNames.NhUserManagementStateNames.PropertyNames[propertyName]);
                case "NhUserUserMap": return new List<string>(NhBusinessEntitiesXmlNames.NhUserUserMapNames.PropertyNames[propertyName]);
                case "NhValidator": return new List<string>(NhBusinessEntitiesXmlNames.NhValidatorNames.PropertyNames[propertyName]);
                case "NhValidatorGroup": return new List<string>(NhBusinessEntitiesXmlNames.NhValidatorGroupNames.PropertyNames[propertyName]);
                case "NhVersionInfo": return new List<string>(NhBusinessEntitiesXmlNames.NhVersionInfoNames.PropertyNames[propertyName]);
                case "NhPlanningLevel": return new List<string>(NhBusinessEntitiesXmlNames.NhPlanningLevelNames.PropertyNames[propertyName]);
                case "NhPlanningLevelJobConfigMap": return new List<string>(NhBusinessEntitiesXmlNames.NhPlanningLevelJobConfigMapNames.PropertyNames[propertyName]);
                // Unlisted entity names give an empty list. The caller still wraps it in one tuple
                // with the first attribute's Type, so GetPropertyNameLists returns one tuple with
                // no names, and ContainsProperty returns false for it.
                default: return new List<string>();
            }
        }
    }
}
