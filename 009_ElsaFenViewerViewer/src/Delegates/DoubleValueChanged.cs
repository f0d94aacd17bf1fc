/*
 * Event signature carrying a changed double value.
 */
using ElsaFen.LibInternal.Basics.Generic;
using System;

namespace ElsaFen.Viewer.Viewer.Delegates
{
    public delegate void DoubleValueChanged(object sender, EventArgs<double> e);
}
