/*
 * Holds a wizard page's result container as a WPF dependency property, merges per-device results
 * into it by serial number, and restores and stores five list-view column widths through the
 * analyse options. LoadData reads the widths from AnalyseOptions.ActionResultSettings and Save
 * writes them back as a new settings object, so both must use the same index order.
 * ResultContainer must be assigned before LoadData, AddResult or Save run, because they
 * dereference it directly; only ClearResults tolerates a null container or result list.
 */
using ElsaFen.LibInternal.Tools.Report.Interfaces;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.LibInternal.Tools.Settings.Interfaces;
using ElsaFen.LibVisual.Wpf.Wizard;
using ElsaFen.SmartUtility.Interfaces;
using System.Windows;

namespace ElsaFen.SmartUtility.UseCases.Common.Models
{
    public class ResultContainerBaseModel :
        WizardModelBase,
        IResultContainerModel
    {
        /// <summary>
        /// Registered under the interface's property name with a null default, so the container
        /// stays null until someone assigns it.
        /// </summary>
        public static readonly DependencyProperty ResultContainerProperty = DependencyProperty.Register(nameof(IResultContainerModel.ResultContainer),
            typeof(IResultContainer),
            typeof(ResultContainerBaseModel), new PropertyMetadata((object)null));

        private AnalyseOptions analyseOptions;

        public IResultContainer ResultContainer
        {
            get => (IResultContainer)GetValue(ResultContainerProperty);
            set => SetValue(ResultContainerProperty, value);
        }

        internal AnalyseOptions AnalyseOptions
        {
            get
            {
                // Reads the shared settings' AnalyseOptions on first access and caches it; an
                // assigned value is returned instead, and assigning null makes the next read fetch
                // from settings again.
                return analyseOptions ?? (analyseOptions = Settings.Instance.Proto.AnalyseOptions);
            }

            set
            {
                analyseOptions = value;
            }
        }

        public void ClearResults()
        {
            ResultContainer?.Results?.Clear();
        }

        public void AddResult(IUiResult result)
        {
            // Scans from the end and overwrites the first match by serial number in place, so a
            // device keeps its row position; if results A(sn 1), B(sn 2) exist and a new sn 2
            // result arrives, B is replaced at index 1.
            for (int i = ResultContainer.Results.Count - 1; i >= 0; i--)
            {
                if (ResultContainer.Results[i].SerialNumber == result.SerialNumber)
                {
                    ResultContainer.Results[i] = result;
                    return;
                }
            }
            // Reached only when no entry shares the serial number, so a new device's result is
            // appended once.
            if (!ResultContainer.Results.Contains(result))
            {
                ResultContainer.Results.Add(result);
            }
        }

        public override void LoadData()
        {
            base.LoadData();

            ActionResultSettings actionResultSettings = AnalyseOptions.ActionResultSettings;

            // A missing width array or one whose length is not exactly five is ignored as a whole;
            // every column gets NaN instead of a partial set.
            if (actionResultSettings.ListViewColumnWidthsInDouble == null ||
                actionResultSettings.ListViewColumnWidthsInDouble.Length != 5)
            {
                ResultContainer.ResultColumnWith = double.NaN;
                ResultContainer.DeviceColumnWith = double.NaN;
                ResultContainer.IpAdressColumnWith = double.NaN;
                ResultContainer.SerialNumberColumnWith = double.NaN;
                ResultContainer.InfoColumnWith = double.NaN;
                return;
            }

            // Index order result, device, IP address, serial number, info must match the array
            // built in Save.
            ResultContainer.ResultColumnWith = actionResultSettings.ListViewColumnWidthsInDouble[0];
            ResultContainer.DeviceColumnWith = actionResultSettings.ListViewColumnWidthsInDouble[1];
            ResultContainer.IpAdressColumnWith = actionResultSettings.ListViewColumnWidthsInDouble[2];
            ResultContainer.SerialNumberColumnWith = actionResultSettings.ListViewColumnWidthsInDouble[3];
            ResultContainer.InfoColumnWith = actionResultSettings.ListViewColumnWidthsInDouble[4];
        }

        public override bool Save()
        {
            AnalyseOptions options = AnalyseOptions;

            // Replaces ActionResultSettings entirely on the in-memory options; nothing here writes
            // the settings to storage.
            ActionResultSettings actionResultSettings = new ActionResultSettings
            {
                ListViewColumnWidthsInDouble = new double[] { ResultContainer.ResultColumnWith,
                    ResultContainer.DeviceColumnWith,
                    ResultContainer.IpAdressColumnWith,
                    ResultContainer.SerialNumberColumnWith,
                    ResultContainer.InfoColumnWith }
            };

            options.ActionResultSettings = actionResultSettings;

            return true;
        }

        protected override void Dispose(bool disposing)
        {
        }
    }
}
