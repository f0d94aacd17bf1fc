/*
 * Event signature carrying the newly selected CursorFunction value to its subscribers.
 */
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Basics.Generic;
using System;

namespace ElsaFen.Viewer.Viewer.Delegates
{
    public delegate void CursorFunctionChanged(object sender, EventArgs<CursorFunction> e);
}
