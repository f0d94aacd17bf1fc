/*
 * Event signature carrying changed cursor function options, typed as CursorFunctionOptionsBase.
 */
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.Viewer.Viewer.Options;
using System;

namespace ElsaFen.Viewer.Viewer.Delegates
{
    public delegate void CursorFunctionOptionsChanged(object sender, EventArgs<CursorFunctionOptionsBase> e);
}
