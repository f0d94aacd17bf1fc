/*
 * Runs background loops that take devices from a to-do queue and start one download thread per
 * device, with at most MaxConnections exchanges running at once. Each started ExchangeWrapper is
 * kept in activeCommunications under its serial number until it reports completion through
 * OncommunicationFinished, which also passes the event on to subscribers. Setting
 * EndContinuousLoad stops the loops. Each loop then asks every active exchange to cancel and waits
 * until none remain or the application exits. Job-data loading also records the last fetched job
 * id per device from dequeue events and passes it to each download as a filter.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Tools.ToDoQueue.Interfaces;
using ElsaFen.LibInternal.Basics.LoggingWrapper.Helpers.Wrapper;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers
{
    public class BulkExchangeWrapper
    {
        protected readonly CommunicationSettings CommunicationSettings;
        /// <summary>
        /// Shared by all instances and used only to number thread names.
        /// </summary>
        private static short threadNo;
        /// <summary>
        /// A device has an entry from just before its download thread starts until the finished
        /// callback removes it, so the loop never runs two exchanges for the same serial number.
        /// </summary>
        private readonly Dictionary<string, ExchangeWrapper> activeCommunications = new Dictionary<string, ExchangeWrapper>();
        private readonly object activeCommunicationsLock = new object();
        private readonly Dictionary<string, Guid> lastFetchedJobGuids = new Dictionary<string, Guid>();
        private readonly ISmartClientFactoryService smartClientFactoryService;
        private int maxConnections = 5;
        private volatile bool endContinuousLoad;
        /// <summary>
        /// Lets CancelActiveCommunications stop waiting once the application is shutting down.
        /// </summary>
        private bool applicationExit;

        public BulkExchangeWrapper(CommunicationSettings communicationSettings, ISmartClientFactoryService smartClientFactoryService)
        {
            this.CommunicationSettings = communicationSettings;
            this.smartClientFactoryService = smartClientFactoryService;
            this.applicationExit = false;

            // Outside a WPF application there is no Application.Current, so applicationExit stays
            // false and shutdown waits until every exchange has finished.
            if (Application.Current != null)
                Application.Current.Exit += this.CurrentOnExit;
        }

        public bool EndContinuousLoad
        {
            get { return this.endContinuousLoad; }
            // The OR assignment makes the flag one-way: after true, assigning false changes
            // nothing, and both start methods then throw.
            set { this.endContinuousLoad |= value; }
        }

        /// <summary>
        /// max device connections during reading data from devices
        /// </summary>
        public int MaxConnections 
        { 
            get
            {
                return this.maxConnections;
            }
            set
            {
                // Values outside 1..5 fall back to 5: 0 gives 5, 8 gives 5, 3 stays 3.
                this.maxConnections = (value <= 0 || value > 5) ? 5 : value;
            } 
        }

        public event EventHandler<CommunicationFinishedEventArgs> CommunicationFinishedEventHandler;

        public void StartContinuousLoadJobDataFromDevices(IToDoQueue<DeviceInformation> deviceQueue)
        {
            if ( this.endContinuousLoad )
                throw new InvalidOperationException( "Can't start queue processing because shutdown in progress" );

            // Runs on each dequeue, so the job id for a device is stored before
            // StartLoadJobdataFromDevice reads it. A missing id is stored as Guid.Empty.
            deviceQueue.DequeueEvent += (sender, args) =>
            {
                this.MaintainLastFetchedJobUuid( args.Data.SerialNumber, args.Data.LastFetchedJobDataUuid.GetValueOrDefault() );
            };

            // A foreground thread keeps the process alive until EndContinuousLoad ends the loop
            // and active exchanges are cancelled.
            new Thread( () => this.ContinuousLoadDataFromDevices( this.StartLoadJobdataFromDevice, deviceQueue ) )
            {
                Name = @"ContinuousLoadJobData",
                IsBackground = false,
            }.Start();
        }

        public void StartContinuousLoadStatusFromDevices(IToDoQueue<DeviceInformation> deviceQueue)
        {
            if ( this.endContinuousLoad )
                throw new InvalidOperationException( "Can't start queue processing because shutdown in progress" );

            new Thread(() => this.ContinuousLoadDataFromDevices(this.StartLoadSystemInfosFromDevice, deviceQueue))
            {
                Name = @"ContinuousLoadStatus",
                IsBackground = false,
            }.Start();
        }

        private void CancelActiveCommunications()
        {
            lock (this.activeCommunicationsLock)
            {
                foreach (var kvp in this.activeCommunications)
                {
                    kvp.Value.RequestCancel();
                }
            }

            // Polls every 100 ms until the dictionary is empty or the Exit event has fired.
            while (!this.applicationExit)
            {
                Thread.Sleep(100);

                lock (this.activeCommunicationsLock)
                {
                    if (this.activeCommunications.Count == 0)
                        return;
                }
            }            
        }

        private void ContinuousLoadDataFromDevices( Action<ExchangeWrapper> threadAction, IToDoQueue<DeviceInformation> deviceQueue )
        {
            while ( !this.endContinuousLoad )
            {
                int slots;
                // Free slots are computed once per pass: with MaxConnections 5 and 3 active, at
                // most 2 devices start this pass.
                lock ( this.activeCommunicationsLock )
                    slots = this.MaxConnections - this.activeCommunications.Count;

                while ( deviceQueue.Count > 0 && slots > 0 )
                {
                    var item = deviceQueue.Dequeue();
                    if ( item == null || item.Payload == null )
                        continue;

                    var device = item.Payload;

                    lock ( this.activeCommunicationsLock )
                    {
                        // A device that is already running is dequeued but not put back, so it is
                        // skipped for this round.
                        if ( this.activeCommunications.ContainsKey( device.SerialNumber ) )
                            continue;
                    }

                    // this way delayed exceptions at starting thread are handled
                    try
                    {
                        // The slot is used up before construction, so a device that fails to start
                        // still counts against this pass.
                        slots--;
                        var wrapper = new ExchangeWrapper( this.smartClientFactoryService, device, this.CommunicationSettings, this.OncommunicationFinished );
                        this.ManageCommunicationThread( threadAction, wrapper );
                    }
                    catch ( Exception e )
                    {
                        // Start failures go through the same completion path, so subscribers see
                        // an Error result and any dictionary entry is removed.
                        this.OncommunicationFinished( null, new CommunicationFinishedEventArgs( device.SerialNumber, CommunicationResultState.Error, e.Message, e ) );
                    }
                }

                Thread.Sleep( 100 );
            }

            this.CancelActiveCommunications();
        }

        /// <summary>
        /// Fetched jobdata will be updated alway if new Jobdata was available
        /// </summary>
        private void MaintainLastFetchedJobUuid(string serialNumber, Guid lastFetchedJobDataUuid)
        {
            if (!this.lastFetchedJobGuids.ContainsKey(serialNumber))
            {
                this.lastFetchedJobGuids.Add(serialNumber, Guid.Empty);
            }

            // Each dequeue overwrites the stored id with the newest value from the queue item.
            this.lastFetchedJobGuids[serialNumber] = lastFetchedJobDataUuid;
        }

        private void ManageCommunicationThread( Action<ExchangeWrapper> threadAction, ExchangeWrapper wrapper )
        {
            if ( threadAction == null )
                throw new ArgumentNullException( "threadAction", @"May not be null!" );

            try
            {
                lock ( this.activeCommunicationsLock )
                {
                    // The action only starts a thread while the lock is held. The thread's
                    // finished callback must wait for the lock, so it cannot remove the entry
                    // before it is added. Add throws if the serial number is already present.
                    this.activeCommunications.Add( wrapper.SerialNumber, wrapper );
                    threadAction( wrapper );
                }
            }
            catch
            {
                // The entry is removed and the exception rethrown, so the loop's catch reports it
                // as an error.
                lock ( this.activeCommunicationsLock )
                    this.activeCommunications.Remove( wrapper.SerialNumber );

                throw;
            }
        }

        private void OncommunicationFinished(object sender, CommunicationFinishedEventArgs args)
        {
            // Copying the delegate first means a subscriber leaving between the null check and the
            // call does not cause a null invoke.
            var handler = this.CommunicationFinishedEventHandler;
            try
            {
                if ( handler == null )
                    return;

                handler( sender, args );
            }
            finally
            {
                // Runs even if a subscriber throws, so the slot is always released. Removing a key
                // that is not present does nothing.
                lock ( this.activeCommunicationsLock )
                {
                    this.activeCommunications[args.Identifier] = null;
                    this.activeCommunications.Remove(args.Identifier);
                }
            }
        }

        private void StartLoadSystemInfosFromDevice( ExchangeWrapper wrapper )
        {
            new Thread( () => wrapper.DownLoadSystemInfos() )
            {
                Name = string.Format( @"DownLoadDeviceInfos{0,5}", threadNo++ ),
            }.Start();
        }

        /// <summary>
        /// Downloads job data from device
        /// </summary>
        /// <param name="wrapper">ExchangeWrapper</param>
        private void StartLoadJobdataFromDevice( ExchangeWrapper wrapper )
        {
            // The dictionary is read when the new thread runs, using the id recorded by the
            // dequeue event.
            new Thread( () => wrapper.DownLoadJobDataFiltered( this.lastFetchedJobGuids[wrapper.SerialNumber], false ) )
            {
                Name = string.Format(@"DownLoadJobDataFiltered_{0,5}", threadNo++),
            }.Start();
        }

        private void CurrentOnExit(object sender, ExitEventArgs e)
        {
            // Only sets the flag. Cancellation is driven by the loops.
            this.applicationExit = true;
        }


    }

}
