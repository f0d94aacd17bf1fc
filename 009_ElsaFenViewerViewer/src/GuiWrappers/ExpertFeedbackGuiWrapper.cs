/*
 * Carries two settable actions, ShowFeedbackForm and ShowMaximoForm, null until assigned.
 */
using System;
using ElsaFen.Viewer.Viewer.Interfaces;

namespace ElsaFen.Viewer.Viewer.GuiWrappers {
    public class ExpertFeedbackGuiWrapper : GuiWrapperBase, IExpertFeedbackGuiWrapper {
          public Action ShowFeedbackForm { get; set; }
          public Action ShowMaximoForm { get; set; }
    }
}
