using ElsaFen.LibInternal.Basics.Attributes;

namespace ElsaFen.LibInternal.Basics.Enumerations
{
  /// <summary>
  /// The TreeIcons of all common TreeItems
  /// </summary>
  public enum TreeIcons
  {
    /// <summary>Unknown Type</summary>
    [Image("Empty")]
    [Translator("CaptionEmpty")]
    None = 0,
    /// <summary>Roller Beaering, Customer Item</summary>
    [Image("RollerBearing")]
    [Translator("CaptionBearing")]
    RollerBearing = 1,
    /// <summary>Electric Enginge, Measuring Device</summary>
    [Image("ElectricEngine")]
    [Translator("CaptionElectricEngine")]
    ElectricEngine = 2,
    /// <summary>Factory</summary>
    [Image("Factory")]
    [Translator("CaptionFactory")]
    Factory = 3,
    /// <summary>Fan</summary>
    [Image("Fan")]
    [Translator("CaptionFan")]
    Fan = 4,
    /// <summary>Gear</summary>
    [Image("Gear")]
    [Translator("CaptionGear")]
    Gear = 5,
    /// <summary>GearMesh</summary>
    [Image("GearMesh")]
    [Translator("CaptionGearMesh")]
    GearMesh = 6,
    /// <summary>SleeveBearing</summary>
    [Image("SleeveBearing")]
    [Translator("CaptionSleeveBearing")]
    SleeveBearing = 7,
    /// <summary>Hall</summary>
    [Image("Hall")]
    [Translator("CaptionHall")]
    Hall = 8,
    /// <summary>Home</summary>
    [Image("Home")]
    [Translator("CaptionHome")]
    Home = 9,
    /// <summary>Cludge</summary>
    [Image("Cludge")]
    [Translator("CaptionCludge")]
    Cludge = 10,
    /// <summary>MeasurePoint</summary>
    [Image("MeasurePoint")]
    [Translator("CaptionMeasurePoint")]
    MeasurePoint = 11,
    /// <summary>Pump</summary>
    [Image("Pump")]
    [Translator("CaptionPump")]
    Pump = 12,
    /// <summary>Belt</summary>
    [Image("Belt")]
    [Translator("CaptionBelt")]
    Belt = 13,
    /// <summary>StandardConfiguration</summary>
    [Image("StandardConfiguration")]
    [Translator("CaptionStandardConfiguration")]
    StandardConfiguration = 14,
    /// <summary>WatchDog</summary>
    [Image("WatchDog")]
    [Translator("CaptionWatchdog")]
    WatchDog = 15,
    /// <summary>Axle</summary>
    [Image("Axle")]
    [Translator("CaptionAxle")]
    Axle = 16,
    /// <summary>World</summary>
    [Image("World")]
    [Translator("CaptionWorld")]
    World = 17,
    /// <summary>WindWheel</summary>
    [Image("WindWheel")]
    [Translator("CaptionWindWheel")]
    WindWheel = 18,
    /// <summary>SmartCheck</summary>
    [Image("SmartCheck")]
    [Translator("CaptionSmartCheck")]
    SmartCheck = 19
  }
}
