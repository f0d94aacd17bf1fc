/*
 * Event signature for saving comments, carrying a CommentChange payload.
 */
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.Viewer.Viewer.Classes;
using System;

namespace ElsaFen.Viewer.Viewer.Delegates
{
    public delegate void CommentsSaveDelegate(object sender, EventArgs<CommentChange> e);
}
