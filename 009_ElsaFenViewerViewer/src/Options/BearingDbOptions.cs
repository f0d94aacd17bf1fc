/*
 * Holds the bearing database settings as a protobuf-net contract: a list of favorite bearing
 * responses under field 1 and a byte array under field 2.
 */
using ElsaFen.LibInternal.Basics.BearingDatabase.Model;
using ProtoBuf;
using System.Collections.Generic;

namespace ElsaFen.Viewer.Viewer.Options
{
    [ProtoContract]
    public class BearingDbOptions
    {
        public BearingDbOptions()
        {
            FavoriteBearings = new List<BearingdbResponseContainer>();

            EncryptedApiKey = null;
        }

        /// <summary>
        /// With init false, both properties stay null, while the parameterless constructor always
        /// starts with an empty list.
        /// </summary>
        public BearingDbOptions(bool init)
        {
            if (init)
            {
                FavoriteBearings = new List<BearingdbResponseContainer>();
                EncryptedApiKey = null;
            }
        }

        [ProtoMember(1)]
        public List<BearingdbResponseContainer> FavoriteBearings { get; set; }

        [ProtoMember(2)]
        public byte[] EncryptedApiKey { get; set; }
    }
}
