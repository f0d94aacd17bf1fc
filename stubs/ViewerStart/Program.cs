// Example start of the viewer window. The program opens the viewer from its WPF window through
// ViewerShowHelper; that host cannot run here, so this does the host's part: it registers the
// services the viewer looks up, creates SmartUtilityViewerForm, adds a page with the measurements
// of the databases named on the command line and a file page, and runs the window.
//
//   mono stubs/ViewerStart/bin/Debug/ViewerStart.exe [database.db ...]
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Interfaces.OSTools;
using ElsaFen.LibInternal.Basics.Interfaces.Vhf;
using ElsaFen.LibInternal.Basics.OSTools;
using ElsaFen.LibInternal.Database.SqLite.Services;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.Viewer.Viewer.Forms;
using ElsaFen.Viewer.Viewer.InterOp.SmartUtility.Data;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Database.Model.Helpers.NhSession;
using ElsaFen.LibInternal.Database.Tools;
using ElsaFen.LibInternal.Basics.Services;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.ViewerStart
{
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            using (SmartUtilityViewerForm form = Open(args))
            {
                Application.Run(form);
            }

            return 0;
        }

        /// <summary>
        /// The services the viewer and the database part look up, registered as the program
        /// registers them at its start (those already registered are kept).
        /// </summary>
        public static void RegisterServices()
        {
            if (!ServiceAggregator.Contains<ILoggerService>())
            {
                ServiceAggregator.Add<ILoggerService>(new LoggerService());
            }

            if (!ServiceAggregator.Contains<IMessageLogger>())
            {
                ServiceAggregator.Add(ServiceAggregator.Get<ILoggerService>().GetLogger("Viewer"));
            }

            Add<IClipboard>(() => new ClipboardContainer());
            Add<ISmartUtilityDatabaseCacheService>(() => new SmartUtilityDatabaseCacheService());
            Add<ISmartUtilityDatabaseService>(() => new SmartUtilityDatabaseService());
            Add<IFilesAndFolders>(() => new FilesAndFolders());
            Add<IOrderedWriter>(() => new OrderedWriter());
            Add<IDeviceDeleteStatementBuilder>(() => new DeviceDeleteStatementBuilder<NhDevice>());
            Add<IJobConfigDeleteStatementBuilder>(() => new JobConfigDeleteStatementBuilder<NhJobConfig>());
            Add<ICharacteristicValueConfigDeleteStatementBuilder>(() => new CharacteristicValueConfigDeleteStatementBuilder<NhCharacteristicValueConfig>());
        }

        private static void Add<T>(Func<T> create)
        {
            if (!ServiceAggregator.Contains<T>())
            {
                ServiceAggregator.Add(create());
            }
        }

        /// <summary>
        /// The viewer window with a database page (when databases are given) and a file page, as
        /// the host prepares it; the caller shows it.
        /// </summary>
        public static SmartUtilityViewerForm Open(IEnumerable<string> databases)
        {
            RegisterServices();

            var form = new SmartUtilityViewerForm();
            var helpers = new Dictionary<string, MeasurementHelperBase>();
            foreach (string database in databases)
            {
                string file = Path.GetFullPath(database);
                var helper = new SqliteMeasurementHelper(file);
                helper.Init();
                helpers.Add(file, helper);
            }

            if (helpers.Count > 0)
            {
                form.AddPage(helpers);
            }

            form.AddFilePage();

            // As the host does: the databases' helpers are disposed when the window has closed.
            form.FormClosed += (sender, e) =>
            {
                foreach (MeasurementHelperBase helper in helpers.Values)
                {
                    helper.Dispose();
                }
            };
            return form;
        }
    }
}
