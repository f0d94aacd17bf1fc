/*
 * Application lifecycle contract: start with command-line arguments, shut down, and handle the
 * application-exit event.
 */
using System;

namespace ElsaFen.SmartUtility.Interfaces
{
    public interface IApplicationHelper
    {
        void OnApplicationExit(object sender, EventArgs e);
        void StartUp(string[] args);
        void Shutdown();
    }
}
