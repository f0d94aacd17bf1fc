/*
 * Stores tree alarm levels as short values, each tagged with an image key. Zero is undefined, 1 to
 * 3 hold a single green, yellow or red level, and 4 to 12 hold every ordered pair of two levels.
 */
using ElsaFen.LibInternal.Basics.Attributes;

namespace ElsaFen.LibInternal.Basics.Enumerations
{
  public enum TreeAlarmLevel : short
  {
    [Image("UndefinedAlarm")]
    None = 0,
    [Image("NoAlarm")]
    GreenSimple = 1,
    [Image("PreAlarm")]
    YellowSimple = 2,
    [Image("MainAlarm")]
    RedSimple = 3,
    /// <summary>
    /// Paired values follow 4 + 3 × first + second, with green 0, yellow 1 and red 2; for example
    /// YellowRed is 4 + 3 + 2 = 9.
    /// </summary>
    [Image("NoNo")]
    GreenGreen = 4,
    [Image("NoPre")]
    GreenYellow = 5,
    [Image("NoMain")]
    GreenRed = 6,
    [Image("PreNo")]
    YellowGreen = 7,
    [Image("PrePre")]
    YellowYellow = 8,
    [Image("PreMain")]
    YellowRed = 9,
    [Image("MainNo")]
    RedGreen = 10,
    [Image("MainPre")]
    RedYellow = 11,
    [Image("MainMain")]
    RedRed = 12
  }
}
