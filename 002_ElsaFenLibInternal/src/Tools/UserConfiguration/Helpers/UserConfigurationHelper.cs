/*
 * Returns the communication settings held by the settings singleton, reading them under a private
 * lock.
 */
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Tools.UserConfiguration.BusinessEntities;

namespace ElsaFen.LibInternal.Tools.UserConfiguration.Helpers
{
    public static class UserConfigurationHelper
    {
        private static readonly object LockObject = new object();

        public static CommunicationSettings GetCommunicationSettings()
        {
            // The lock covers only the read; callers use the result outside it.
            lock (LockObject)
            {
                return Tools.Settings.Settings.Instance.Proto.CommunicationSettings;
            }
        }
    }
}
