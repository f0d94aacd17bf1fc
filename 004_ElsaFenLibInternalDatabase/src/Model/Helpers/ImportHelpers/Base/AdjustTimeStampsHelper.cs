/*
 * Fills in missing timestamps for parent entries from their children. Callers fill both
 * dictionaries through these getters, then call AdjustTimeStamps, which gives each parent without
 * a timestamp the latest timestamp among its listed children.
 */
using System;
using System.Collections.Generic;

namespace ElsaFen.LibInternal.Database.Model.Helpers.ImportHelpers.Base {
    public class AdjustTimeStampsHelper : IAdjustTimeStampsHelper {
        public Dictionary<Guid, DateTime> TimeStamps {
            get {
                return timeStamps;
            }
        }
        public Dictionary<Guid, List<Guid>> ParentCharacValueConfigs {
            get {
                return parentCharacValueConfigs;
            }
        }

        public void AdjustTimeStamps() {
            foreach( KeyValuePair<Guid, List<Guid>> kvp in parentCharacValueConfigs ) {
                // Parents that already have a timestamp keep it and are never overwritten.
                if( !timeStamps.ContainsKey( kvp.Key ) ) {
                    // Starts at DateTime.MinValue, so a parent with an empty child list or no
                    // timestamped children gets MinValue.
                    var maxTimeStamp = new DateTime();

                    foreach( var childKey in kvp.Value ) {
                        if( timeStamps.ContainsKey( childKey ) && timeStamps[ childKey ] > maxTimeStamp ) {
                            maxTimeStamp = timeStamps[ childKey ];
                        }
                    }

                    // For example, children stamped 10:00 and 12:00 give the parent 12:00.
                    timeStamps.Add( kvp.Key, maxTimeStamp );
                }
            }
        }

        private readonly Dictionary<Guid, DateTime> timeStamps = new Dictionary<Guid, DateTime>();
        private readonly Dictionary<Guid, List<Guid>> parentCharacValueConfigs = new Dictionary<Guid, List<Guid>>();
    }
}
