/*
 * Event signature for a global comment change, carrying a CommentChange payload.
 */
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.Viewer.Viewer.Classes;
using System;

namespace ElsaFen.Viewer.Viewer.Delegates
{
    public delegate void GlobalCommentChangeDelegate(object sender, EventArgs<CommentChange> e);
}
