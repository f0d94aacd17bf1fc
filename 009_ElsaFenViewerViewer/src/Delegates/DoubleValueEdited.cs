/*
 * Event signature carrying a DoubleEdited payload for an edited value.
 */
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.Viewer.Viewer.Classes;
using System;

namespace ElsaFen.Viewer.Viewer.Delegates
{
    public delegate void DoubleValueEdited(object sender, EventArgs<DoubleEdited> e);
}
