/*
 * Event signature for deleting a comment, carrying a CommentChange payload.
 */
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.Viewer.Viewer.Classes;
using System;

namespace ElsaFen.Viewer.Viewer.Delegates
{
    public delegate void CommentDeleteDelegate(object sender, EventArgs<CommentChange> e);
}
