#pragma warning disable 1591

namespace ElsaFen.LibInternal.Globalization {
    public partial class Strings {

        /// <summary>
        ///   Looks up a localized string similar to On/Off measurement aborted because measurement on Pro-Link could not be stopped and restarted correctly.
        /// </summary>
        public static string WarningMeasurementOnProLinkNotRestarted {
            get {
                return ResourceManager.GetString("WarningMeasurementOnProLinkNotRestarted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Weekly.
        /// </summary>
        public static string Weekly {
            get {
                return ResourceManager.GetString("Weekly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Weeks.
        /// </summary>
        public static string Weeks {
            get {
                return ResourceManager.GetString("Weeks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Next &gt;.
        /// </summary>
        public static string WizardNext {
            get {
                return ResourceManager.GetString("WizardNext", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Windows Metafile.
        /// </summary>
        public static string Wmf {
            get {
                return ResourceManager.GetString("Wmf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have to select a file to finish.
        /// </summary>
        public static string YouHaveToSelectAFileToFinish {
            get {
                return ResourceManager.GetString("YouHaveToSelectAFileToFinish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have to select a sensor to finish.
        /// </summary>
        public static string YouHaveToSelectASensorToFinish {
            get {
                return ResourceManager.GetString("YouHaveToSelectASensorToFinish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have to select one sensor to finish.
        /// </summary>
        public static string YouHaveToSelectOneSensorToFinish {
            get {
                return ResourceManager.GetString("YouHaveToSelectOneSensorToFinish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Area.
        /// </summary>
        public static string ZoomedArea {
            get {
                return ResourceManager.GetString("ZoomedArea", resourceCulture);
            }
        }
    }
}
