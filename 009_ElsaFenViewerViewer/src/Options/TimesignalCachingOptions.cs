/*
 * Holds the settings for caching time signals: an on/off switch, a path string, a configured size,
 * the size in use and the oldest directory name, all serialized by protobuf.
 */
using System.ComponentModel.Design.Serialization;
using System.Resources;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;


using ElsaFen.Viewer.Viewer.Constants;
using ElsaFen.Viewer.Viewer.Structs;
using ElsaFen.Viewer.Viewer.UserControls;
using ProtoBuf;

namespace ElsaFen.Viewer.Viewer.Options
{
    [ProtoContract]
    public class TimesignalCachingOptions
    {
        public TimesignalCachingOptions()
        {
        }

        /// <summary>
        /// With init, caching starts off with size 10, nothing used and empty strings; the
        /// parameterless form leaves both strings null.
        /// </summary>
        public TimesignalCachingOptions(bool init)
        {
            if (init)
            {
                CacheTimesignals = false;
                Path = string.Empty;
                CacheSize = 10;
                UsedSize = 0;
                OldestDirectory=string.Empty;
            }
        }

        [ProtoMember(1)] public bool CacheTimesignals { get; set; }
        [ProtoMember(2)] public string Path { get; set; }
        [ProtoMember(3)] public int CacheSize { get; set; }
        [ProtoMember(4)] public long UsedSize { get; set; }
        [ProtoMember(5)] public string OldestDirectory { get; set; }
    }
}
