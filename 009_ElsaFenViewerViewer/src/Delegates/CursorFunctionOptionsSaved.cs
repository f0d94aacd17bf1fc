/*
 * Event signature carrying saved cursor function options, typed as CursorFunctionOptionsBase.
 */
using ElsaFen.Viewer.Viewer.Options;
using ElsaFen.LibInternal.Basics.Generic;
using System;

namespace ElsaFen.Viewer.Viewer.Delegates
{
    public delegate void CursorFunctionOptionsSaved(object sender, EventArgs<CursorFunctionOptionsBase> e);
}
