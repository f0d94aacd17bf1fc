/*
 * Event signature reporting a child focus change as a boolean payload.
 */
using ElsaFen.LibInternal.Basics.Generic;
using System;

namespace ElsaFen.Viewer.Viewer.Delegates
{
    public delegate void ChildFocusDelegate(object viewer, EventArgs<bool> e);
}
