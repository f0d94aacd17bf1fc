namespace ElsaFen.LibInternal.Database.Model.Constants
{
    /// <summary>
    /// Constants for query parameters.
    /// </summary>
    public class QueryParameterConstants
    {
        /// <summary>
        /// Constant for device key.
        /// </summary>
        public const string DeviceParameter = "paramdevice";
    }
}
