/*
 * Contract for the application lifecycle: startup with command-line arguments, shutdown, and an
 * exit event handler.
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
