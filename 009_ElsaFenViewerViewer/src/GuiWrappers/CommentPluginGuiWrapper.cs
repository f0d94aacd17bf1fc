/*
 * Carries one settable action, ShowCommentsForm, which is null until a caller assigns it.
 */
using System;

namespace ElsaFen.Viewer.Viewer.GuiWrappers {
  public  class CommentPluginGuiWrapper : GuiWrapperBase {
       public Action ShowCommentsForm { get; set; }
    }
}
