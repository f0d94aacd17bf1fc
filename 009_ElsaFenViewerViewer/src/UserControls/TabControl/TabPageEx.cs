/*
 * A tab page that shows either its given text or, when built as a resource string, the resource
 * looked up by that text, refreshed on each culture change through CultureChangedHelper.
 * OriginalName keeps the given text and ResetTabText restores it as the caption; Dispose detaches
 * and disposes the helper.
 */
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.Helper;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;
using System.Globalization;

namespace ElsaFen.Viewer.Viewer.UserControls.TabControl
{
	public class TabPageEx : System.Windows.Forms.TabPage
	{
		private string originalName;

		public TabPageEx(string text, bool isResourceString = false) : base(text)
		{
			ShowCloseButton = true;
			OriginalName = text;
			Padding = System.Windows.Forms.Padding.Empty;
			if (isResourceString)
			{
				CultureHelper = new CultureChangedHelper(OnCultureChanged);
				SetResources();
			}
			BackColor = ColorManager.GetColor(UiColor.Background);
		}

		public CultureChangedHelper CultureHelper { get; set; }

		/// <summary>
		/// Defaults to true; TabControlEx draws and accepts a close button only on pages where it
		/// is set.
		/// </summary>
		public bool ShowCloseButton { get; set; }

		public string OriginalName
		{
			get => originalName;
			private set { originalName = value; Text = value; }
		}

		public void ResetTabText()
		{
			Text = OriginalName;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && CultureHelper != null)
			{
				CultureHelper.OnCultureChanged -= OnCultureChanged;
				CultureHelper.Dispose();
				CultureHelper = null;
			}
			base.Dispose(disposing);
		}

		private void OnCultureChanged(CultureInfo culture)
		{
			SetResources();
		}

		private void SetResources()
		{
			// Uses the stored original text as the resource key, so repeated culture changes never
			// look up an already translated caption.
			Text = StringResourceHelper.GetResourceString(originalName);
		}
	}
}
