/*
 * Keeps a list of sensor devices matched by serial number. When a status packet arrives, it
 * updates the matching device or appends a new one. The caller gets the device's index and a flag
 * that tells whether bound views should refresh that item.
 */
namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers
{
    using ElsaFen.LibInternal.Basics.Communication.SmartProduct.BusinessEntities;
    using ElsaFen.LibInternal.Basics.Interfaces.Communication;
    using System.Collections.Generic;

    public class SmartSensorDeviceList : List<ISmartSensorDevice>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public SmartSensorDeviceList()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public SmartSensorDeviceList(IEnumerable<SmartSensorDevice> list)
            : base(list)
        {
        }

        /// <summary>
        /// Update or insert the device by the given status.
        /// </summary>
        /// <param name="status">SmartProductUdpStatus</param>
        /// <param name="itemChanged">If true the item has changed the bindings should updated the item.</param>
        /// <returns>The index in the list.</returns>
        public int UpdateOrInsertDevice(SmartProductUdpStatus status, out bool itemChanged)
        {
            itemChanged = false;
            // When status is null, the method returns -1 with itemChanged false.
            int index = -1;

            if (status != null)
            {
                foreach (ISmartSensorDevice item in this)
                {
                    // Serial numbers are compared as strings, and only the first matching device
                    // is updated.
                    if (item.Status.SerialNumber.ToString().Equals(status.SerialNumber.ToString()))
                    {
                        itemChanged = !item.Status.Equals(status);

                        // A device also counts as changed when only its error code differs, even
                        // if Equals reports the two statuses as equal.
                        itemChanged = itemChanged
                                      ? true
                                      : ! (item.Status.ErrorCode.ErrorCode == status.ErrorCode.ErrorCode);

                        // Assigning through the setter stamps LastStatusReceived with the current
                        // UTC time.
                        item.Status = status;
                        index = this.IndexOf(item);
                        break;
                    }
                }

                if (index == -1)
                {
                    itemChanged = true;

                    // The constructor already set a placeholder status, so this assignment also
                    // stamps LastStatusReceived.
                    var device = new SmartSensorDevice() { Status = status };
                    this.Add(device);
                    // A device that was just appended sits at Count - 1, for example index 3 in a
                    // list that held three devices.
                    index = this.IndexOf(device);
                }
            }

            return index;
        }
    }
}
