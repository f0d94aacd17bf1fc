/*
 * Controller that receives the directory paths to open; the open-directory commands replace the
 * whole sequence before each run.
 */
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Interfaces;

namespace ElsaFen.SmartUtility.Interfaces
{
    public interface IOpenDirectoriesController : IController
    {
        IEnumerable<string> DirectoresToOpen { get; set; }
    }
}
