namespace ElsaFen.LibInternal.Basics.Comment
{
    using System;

    using ProtoBuf;

    /// <summary>
    /// Defines the <see cref="CommentItem" />
    /// </summary>
    [ProtoContract]
    public class CommentItem
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CommentItem"/> class.
        /// </summary>
        public CommentItem()
        {
            // Every new item gets a unique Guid; DeleteItem uses it to find the matching comment.
            this.Guid = System.Guid.NewGuid();
            // Text starts as an empty string rather than null.
            this.Text = string.Empty;
        }

        /// <summary>
        /// Gets or sets the Guid
        /// </summary>
        [ProtoMember(1)]
        public Guid Guid { get; set; }

        /// <summary>
        /// Gets or sets the RectWidth
        /// </summary>
        [ProtoMember(2)]
        public int RectWidth { get; set; }

        /// <summary>
        /// Gets or sets the RectHeight
        /// </summary>
        [ProtoMember(3)]
        public int RectHeight { get; set; }

        /// <summary>
        /// Gets or sets the SignalGuid
        /// </summary>
        [ProtoMember(6)]
        public Guid SignalGuid { get; set; }

        /// <summary>
        /// Gets or sets the Text
        /// </summary>
        [ProtoMember(4)]
        public string Text { get; set; }

        /// <summary>
        /// Gets or sets the Values
        /// </summary>
        [ProtoMember(5)]
        public Tripel Values { get; set; }
    }
}
