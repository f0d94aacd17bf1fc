/*
 * Holds one device's outcome of an action: a result icon, serial number, IP, device name and
 * result text, all settable after construction.
 */
using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.Basics.Helpers
{
  public class ActionResultItem
  {
    /// <summary>
    /// Arguments come in the order icon, serial, IP, device name, text; deviceName goes to Device
    /// and resultText to Result.
    /// </summary>
    public ActionResultItem(ActionResultIcon actionResultIcon, string serialNumber, string ip, string deviceName, string resultText)
    {
      ActionResultIcon = actionResultIcon;
      Device = deviceName;
      SerialNumber = serialNumber;
      Ip = ip;
      Result = resultText;
    }

    public ActionResultIcon ActionResultIcon { get; set; }

    public string Device { get; set; }

    public string Ip { get; set; }

    public string Result { get; set; }

    public string SerialNumber { get; set; }
  }
}
