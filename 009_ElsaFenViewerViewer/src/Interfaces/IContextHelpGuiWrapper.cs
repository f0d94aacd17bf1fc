/*
 * Defines two settable actions, one for the About view and one for help.
 */
using System;

namespace ElsaFen.Viewer.Viewer.Interfaces
{
    public interface IContextHelpGuiWrapper
    {

        Action ShowAbout { get; set; }
        
        Action ShowHelp { get; set; }

    }
}
