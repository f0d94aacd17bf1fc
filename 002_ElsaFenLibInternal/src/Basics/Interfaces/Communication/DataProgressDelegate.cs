namespace ElsaFen.LibInternal.Basics.Interfaces.Communication
{
    using ElsaFen.LibInternal.Basics.Communication;

    /// <summary>
    /// Delegate function to forward the Filestream Progress
    /// </summary>
    public delegate void DataProgressDelegate(long transferredbytes,long totalbytes, string message);
    /// <summary>
    /// Get the Sensor Device Info
    /// </summary>
    /// <param name="result">if set to <c>true</c> returns success</param>
    public delegate void DeviceInfoResult(bool result, DeviceInformation deviceInfo);
}
