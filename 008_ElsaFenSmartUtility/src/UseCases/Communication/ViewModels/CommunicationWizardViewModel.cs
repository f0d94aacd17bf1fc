/*
 * Drives a modal communication wizard: it clears each device's Selected flag when created,
 * finished or canceled, closes with false once the browse-to-sensor page reports a result, and
 * disposes itself and its model when the window closes.
 */
namespace ElsaFen.SmartUtility.UseCases.Communication.ViewModels {
  using ElsaFen.LibInternal.Basics.Communication;
  using ElsaFen.LibInternal.Basics.MVVM.ViewModel;
  using ElsaFen.LibVisual.Wpf.Interfaces;
  using ElsaFen.LibVisual.Wpf.Wizard;
  using ElsaFen.SmartUtility.Interfaces;
  using ElsaFen.SmartUtility.Properties;
  using System;

  public class CommunicationWizardViewModel : WizardViewModelBase, IModalViewModel {
    public CommunicationWizardViewModel() {
      this.DeselectAllDevices();
    }

    /// <summary>
    /// Handlers are attached to the base RequestClose event, so both names reach the same
    /// subscribers.
    /// </summary>
    public event EventHandler CloseViewModel {
      add {
        base.RequestClose += value;
      }
      remove {
        base.RequestClose -= value;
      }
    }

    public string WindowName { get; set; }

    public override void Finish() {
      base.Finish();
      this.DeselectAllDevices();
    }

    /// <summary>
    /// Cleanup unused resources.
    /// </summary>
    public override void OnModalWindowClosed(object sender, EventArgs e) {
      this.Dispose();
      this.WizardModel.Dispose();
      // Once this is null, later DeselectAllDevices calls find no model and do nothing.
      this.WizardModel = null;
    }

    protected override void Canceled() {
      base.Canceled();
      this.DeselectAllDevices();
    }

    protected override void ActionResult(object sender, object result) {
      // Results from other pages are ignored, and the result value itself is never read.
      if (sender is BrowseToSensorWizardPageViewModel) {
        base.OnRequestClose(false);
      }
    }

    private void DeselectAllDevices() {
      var wizardModel = this.WizardModel as ICommunicationWizardModel;
      if (wizardModel == null) {
        return;
      }
      foreach (var device in wizardModel.AllDevices) {
        device.Selected = false;
      }
    }
  }
}
