/*
 * Describes a controller that carries the collection of directory paths it should open.
 */
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Interfaces;
using ElsaFen.LibInternal.Tools.Settings;

namespace ElsaFen.SmartUtility.Interfaces
{
    public interface IOpenDirectoriesController : IController
    {
        IEnumerable<string> DirectoresToOpen { get; set; }
    }
}
