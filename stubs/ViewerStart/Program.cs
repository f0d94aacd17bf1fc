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
        /// The viewer window with a database page (when databases are given) and a file page, as
        /// the host prepares it; the caller shows it.
        /// </summary>
        public static SmartUtilityViewerForm Open(IEnumerable<string> databases)
        {
            if (!ServiceAggregator.Contains<ISmartUtilityDatabaseService>())
            {
                ServiceAggregator.Add<ISmartUtilityDatabaseService>(new SmartUtilityDatabaseService());
            }

            if (!ServiceAggregator.Contains<IClipboard>())
            {
                ServiceAggregator.Add<IClipboard>(new ClipboardContainer());
            }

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
            return form;
        }
    }
}
