/*
 * Stores a most-recent-first list of opened files capped at MaxCount, plus the last database
 * directory and a ShowDeviceTree flag, in protobuf-net contracts whose member numbers fix the
 * serialized layout.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ElsaFen.Viewer.Viewer.Classes
{
    [ProtoContract]
    public class HistoryItem
    {
        public HistoryItem()
        {
            Filename = string.Empty;
            Name = string.Empty;
        }
        #region Properties

        [ProtoMember(1)]
        public string Filename { get; set; }
        [ProtoMember(2)]
        public string Name { get; set; }

        #endregion
    }

    [ProtoContract]
    public class Histroy
    {
        public Histroy()
        {
            MaxCount = 10;
            LastDatabaseDir = string.Empty;            
            Items = new List<HistoryItem>();
        }

        #region Properties

        [ProtoMember(1)]
        public int MaxCount { get; set; }
        [ProtoMember(2)]
        public string LastDatabaseDir { get; set; }
        [ProtoMember(3)]
        public List<HistoryItem> Items { get; }
        [ProtoMember(4)]
        public bool ShowDeviceTree { get; set; }

        #endregion

        #region Logic

        /// <summary>
        /// Any entry with the same filename, compared case-insensitively, is removed first, so a
        /// reopened file moves to the front instead of appearing twice. With MaxCount 10 and ten
        /// entries, adding a new file drops the last one.
        /// </summary>
        public void StoreLastFilename(HistoryItem historyItem)
        {
            Delete(historyItem.Filename);
            Items.Insert(0, historyItem);
            while (Items.Count > MaxCount)
            {
                Items.RemoveAt(Items.Count - 1);
            }
        }

        public void Delete(string filename)
        {
            // Runs backwards so removing an entry does not shift the ones still to be checked.
            for (int i = Items.Count - 1; i >= 0; i--)
            {
                if (Items[i].Filename.ToLower() == filename.ToLower())
                {
                    Items.Remove(Items[i]);
                }
            }
        }

        #endregion
    }
}
