/*
 * Holds a sensor device's settable UDP configure and status data and the time its last status was
 * received; ToString is redeclared in the contract.
 */
using System;
using ElsaFen.LibInternal.Basics.Communication.SmartProduct.BusinessEntities;

namespace ElsaFen.LibInternal.Basics.Interfaces.Communication
{
    public interface ISmartSensorDevice
    {
        #region -----Public Properties-----

        SmartProductUdpConfigure Config { get; set; }
        DateTime LastStatusReceived { get; set; }
        SmartProductUdpStatus Status { get; set; }

        #endregion

        #region -----Public Methods-----

        string ToString();

        #endregion
    }
}
