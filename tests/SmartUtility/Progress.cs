using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.MultipleProgress;

namespace ElsaFen.Tests.SmartUtility
{
    /// <summary>
    /// The progress window without a window: each job runs when it is started, on the test's thread,
    /// with its arguments followed by its identifier as LibVisual.Wpf's progress hands them; the
    /// window closes after the last job.
    /// </summary>
    internal sealed class Progress : IMultipleProgressService
    {
        private readonly Dictionary<Guid, Tuple<DoWorkEventHandler, object[]>> jobs = new Dictionary<Guid, Tuple<DoWorkEventHandler, object[]>>();
        private EventHandler<EventArgs<Guid>> finished;
        private EventHandler closed;

        public int MaxThreads { get; set; }
        public int NumOfShownProgressBars { get; set; }
        public object ResultObject { get; set; }
        public bool ProgressCanceled { get; set; }
        public bool ShowOverAll { get; set; }
        public string Title { set { } }
        public bool OverAllMarquee { get; set; }
        public int OverAllStepsCount { get; set; }
        public bool CancelEnabled { get; set; }
        public bool DialogIsShown => false;

        public void RegisterSingleProgressFinished(EventHandler<EventArgs<Guid>> eventHandler) => finished += eventHandler;
        public void UnRegisterSingleProgressFinished(EventHandler<EventArgs<Guid>> eventHandler) => finished -= eventHandler;
        public void RegisterProgressFormClosed(EventHandler eventHandler) => closed += eventHandler;
        public void UnRegisterProgressFormClosed(EventHandler eventHandler) => closed -= eventHandler;
        public void InitMultipleProgressService(bool showOverall, string title, int maxThreads, int numOfShownProgressbars) { }

        public Guid AddProgress(string title, int steps, bool marque, DoWorkEventHandler workEvent, params object[] parameters)
        {
            var id = Guid.NewGuid();
            jobs[id] = Tuple.Create(workEvent, (parameters ?? new object[0]).Concat(new object[] { id }).ToArray());
            return id;
        }

        public void StartProgress(Guid identifier, int memoryNeededInMb)
        {
            var job = jobs[identifier];
            jobs.Remove(identifier);
            job.Item1(this, new DoWorkEventArgs(job.Item2));
            finished?.Invoke(this, new EventArgs<Guid>(identifier));
            if (jobs.Count == 0)
            {
                // The window closes when its last job has ended.
                closed?.Invoke(this, EventArgs.Empty);
            }
        }

        public void SetProgressStyle(Guid identifier, bool marquee) { }
        public void StepOverall(string title) { }
        public void StepProgress(Guid identifier, string title) { }
        public void SetProgressTitle(Guid identifier, string title) { }
        public void SetOverallTitle(string title) { }
        public void ResetStepsCount(Guid identifier, int steps, int position) { }
        public void ResetProgressBar(Guid identifier, int totalSteps) { }
        public void CancelProgressAllowed(Guid identifier) { }
        public int CurrentPostion(Guid identifier) => 0;
        public int MaxSteps(Guid identifier) => 1;
        public void Dispose() { }
    }

    /// <summary>The sensors' UDP service, which the import and export switch off while they run.</summary>
    internal sealed class Udp : IUdpCommunicatorService
    {
        public bool Disabled { get; private set; }
        public void RegisterOnDeviceUpdate(OnDeviceUpdate eventHandler) { }
        public void UnRegisterOnDeviceUpdate(OnDeviceUpdate eventHandler) { }
        public void DisableUdp() => Disabled = true;
        public void SendConfiguration(ISmartSensorDevice dev) { }
        public void RefreshStatus() { }
        public void ReloadServiceSettings() => Disabled = false;
    }
}
