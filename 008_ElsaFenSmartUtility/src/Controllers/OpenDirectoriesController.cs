/*
 * Opens each directory in DirectoresToOpen by starting a process on its path, and reports failures
 * through the message service from ServiceAggregator. The list starts empty, so RunAndInitialize
 * does nothing until a caller assigns directories. ProcessHelper and DirectoryHelper are created
 * on their first get and can be replaced through their setters. The controller has no view, and
 * SetupViewModel returns null.
 */
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.Messaging;
using ElsaFen.LibInternal.Basics.Interfaces.OSTools;
using ElsaFen.LibInternal.Basics.Interfaces.Process;
using ElsaFen.LibInternal.Globalization;
using System.Diagnostics;
using System.Collections.Generic;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.SmartUtility.Interfaces;
using ElsaFen.LibInternal.Basics.FileTools;

namespace ElsaFen.SmartUtility.Controllers
{
   public class OpenDirectoriesController : IOpenDirectoriesController
   {
      #region Fields

      private IProcess processHelper;
      private IFilesAndFolders directoryHelper;

      #endregion Fields

      #region Construction and Initialization

      public OpenDirectoriesController()
      {
         DirectoresToOpen = new List<string>();
      }

      #endregion Construction and Initialization

      #region Properties

      public IProcess ProcessHelper
      {
         get { return processHelper ?? (processHelper = new ProcessHelper()); }
         set { processHelper = value; }
      }

      public IFilesAndFolders DirectoryHelper
      {
         get { return directoryHelper ?? (directoryHelper = new FilesAndFolders()); }
         set { directoryHelper = value; }
      }

      #endregion Properties

      #region Implementation of IController

      public IEnumerable<string> DirectoresToOpen { get; set; }

      /// <summary>Initializes the controller and performs an action  
      /// </summary>
      public void RunAndInitialize()
      {
         // A directory that fails to start is reported and the loop goes on; a directory that does
         // not exist is reported and ends the loop, so later entries are never tried. Example: for
         // A missing and B present, only the error for A appears and B is not opened. A null list
         // makes the foreach throw.
         foreach (var directory in DirectoresToOpen)
         {
            if (DirectoryHelper.DirectoryExists(directory))
            {
               Process process;
               string errorMessage;

               if (!ProcessHelper.TryStart(directory, out process, out errorMessage))
               {
                  ServiceAggregator.Get<IWpfMessageService>().ShowError(string.Empty, errorMessage);
               }
            }
            else
            {
               ServiceAggregator.Get<IWpfMessageService>().ShowError(string.Empty, string.Format(Strings.DirectoryDoesNotExist, directory));
               return;
            }
         }
      }

      public object SetupViewModel()
      {
         return null;
      }

      #endregion Implementation of IController
   }
}
