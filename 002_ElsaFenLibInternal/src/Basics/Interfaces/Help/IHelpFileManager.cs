/*
 * One method with the standard event-handler signature, attachable as an EventHandler.
 */
using System;

namespace ElsaFen.LibInternal.Basics.Interfaces.Help
{
    public interface IHelpFileManager
    {
        void ExecuteHelp(object sender, System.EventArgs e);
    }
}
