/*
 * Carries one settable action, ShowOptions, which is null until a caller assigns it.
 */
using System;

namespace ElsaFen.Viewer.Viewer.GuiWrappers {
   public class OptionsPluginGuiWrapper : GuiWrapperBase {
         public Action ShowOptions { get; set; }
   }
}
