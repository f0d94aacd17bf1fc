/*
 * Event signature carrying a changed System.Drawing color value.
 */
using ElsaFen.LibInternal.Basics.Generic;
using System;
using System.Drawing;

namespace ElsaFen.Viewer.Viewer.Delegates
{
    public delegate void ColorChanged(object sender, EventArgs<Color> e);
}
