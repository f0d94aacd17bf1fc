/*
 * Draws a tab strip by hand with optional per-tab close buttons and a trailing add button. The add
 * button is a placeholder page created in the constructor and kept as the last page; its tab is
 * cut to a square, it can never be selected, and painting, hit tests and name lists treat the last
 * index or that page specially. Mouse down records the pressed button in hitPage, mouse move
 * tracks the button under the cursor in hoverPage, and mouse up acts only if both still match,
 * either invoking AddButtonPressed or closing the tab through the cancellable TabClosing event.
 */
using ElsaFen.LibInternal.Globalization.Helper;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace ElsaFen.Viewer.Viewer.UserControls.TabControl
{
	public class TabControlEx : System.Windows.Forms.TabControl
	{
		/// <summary>
		/// Text of the placeholder page; GetTabNames leaves out any page with this text.
		/// </summary>
		public static readonly string FakeAddButtonTabName = "@@AddButtonTab##";

		private const int IndicatorbarHeight = 2;

		private TabPageEx addButtonTab;

		/// <summary>
		/// Page whose button took the left press; cleared after each left release.
		/// </summary>
		private System.Windows.Forms.TabPage hitPage;
		/// <summary>
		/// Page whose button is under the cursor; drawn with the hover or pushed image.
		/// </summary>
		private System.Windows.Forms.TabPage hoverPage;

		private bool showTabs;
		private bool showCloseButtons;

		private SizeF scale = new SizeF(1, 1);
		private int scaledIndicatorHeight = IndicatorbarHeight;

		private StringFormat stringFormat = new StringFormat()
		{
			Alignment = StringAlignment.Center,
			LineAlignment = StringAlignment.Center,
			Trimming = StringTrimming.EllipsisCharacter,
			FormatFlags = StringFormatFlags.NoWrap
		};

		public TabControlEx() : base()
		{
			SetStyle(ControlStyles.UserPaint, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.DoubleBuffer, true);
			SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			SetStyle(ControlStyles.ResizeRedraw, true);

			ShowTabs = true;
			// Fixed size mode makes every tab 260 by 25 before scaling, and GetTextRect shrinks
			// the placeholder's tab to 25 by 25.
			SizeMode = TabSizeMode.Fixed;
			ItemSize = new Size(260, 25);

			CultureHelper = new CultureChangedHelper(OnCultureChanged);

			Selecting += OnSelecting;

			addButtonTab = new TabPageEx(FakeAddButtonTabName) { Visible = false };
			TabPages.Add(addButtonTab);
			// Reading Handle creates the native window during construction, before any later pages
			// are added.
			IntPtr handle = Handle;
			Padding = Point.Empty;
			Margin = System.Windows.Forms.Padding.Empty;
			BackColor = ColorManager.GetColor(UiColor.WindowBackground);
		}

		public event TabCloseDelegate TabClosing;

		public Action AddButtonPressed { get; set; }

		public bool ShowTabs
		{
			get => showTabs;
			set { showTabs = value; Invalidate(); }
		}

		public bool ShowAddButton { get; set; }

		public bool ShowTabContextMenu { get; set; }

		public bool ShowCloseButtons
		{
			get => showCloseButtons;
			set { showCloseButtons = value; Invalidate(); }
		}

		/// <summary>
		/// With tabs hidden the page area covers the whole client area instead of leaving room for
		/// the tab strip.
		/// </summary>
		public override Rectangle DisplayRectangle
		{
			get
			{
				if (!ShowTabs)
				{
					return ClientRectangle;
				}
				return base.DisplayRectangle;
			}
		}

		protected CultureChangedHelper CultureHelper { get; set; }

		/// <summary>
		/// Returns the first page whose tab rectangle holds the point, or null. For the placeholder
		/// the rectangle is cut to a square of its height, so with a 260 by 25 tab a click 100
		/// pixels in returns null rather than the placeholder.
		/// </summary>
		public TabPage TabFromPoint(Point point)
		{
			TabPage foundPage = null;

			for (int n = 0; n < TabPages.Count; n++)
			{
				Rectangle r = GetTabRect(n);
				if (r.Contains(point))
				{
					foundPage = TabPages[n];

					//special case if the add button tab is found
					if (foundPage == addButtonTab)
					{
						r.Width = r.Height;
						//return only if click was not inside add button visible area
						if (r.Contains(point) == false)
						{
							foundPage = null;
						}
					}
					break;
				}
			}

			return foundPage;
		}

		public List<string> GetTabNames()
		{
			var list = new List<string>();

			for (var i = 0; i < TabPages.Count; i++)
			{
				if (TabPages[i].Text.Equals(FakeAddButtonTabName) == false)
				{
					list.Add(TabPages[i].Text);
				}
			}

			return list;
		}

		/// <summary>
		/// With no TabClosing subscribers the page is removed and disposed at once; otherwise all
		/// handlers share one args object and the page stays if Cancel is true afterwards.
		/// </summary>
		public void CloseTab(System.Windows.Forms.TabPage page)
		{
			if (TabClosing != null)
			{
				TabCloseEventArgs args = new TabCloseEventArgs(page);
				TabClosing(this, args);
				if (!args.Cancel)
				{
					TabPages.Remove(page);
					page.Dispose();
				}
			}
			else
			{
				TabPages.Remove(page);
				page.Dispose();
			}
		}

		public void AddTabAndSelect(TabPage page)
		{
			// The new tab goes before the placeholder, which stays last. The placeholder is taken out
			// and added again after the new tab rather than inserting before it: inserted before
			// the selected tab once the control has its handle, Mono keeps showing the old tab.
			bool hasAddButtonTab = addButtonTab != null && TabPages.Contains(addButtonTab);
			if (hasAddButtonTab)
			{
				TabPages.Remove(addButtonTab);
			}

			TabPages.Add(page);
			if (hasAddButtonTab)
			{
				TabPages.Add(addButtonTab);
			}

			SelectedTab = page;
			Refresh();
		}

		public void ClearTabs()
		{
			// Removes every real tab down to index 0; removed pages are not disposed.
			for (int i = TabPages.Count - 1; i >= 0; i--)
			{
				if (TabPages[i] != addButtonTab)
				{
					TabPages.RemoveAt(i);
				}
			}
		}

		protected int ScaleX(int value)
		{
			return (int)Math.Round((value * scale.Width));
		}

		protected int ScaleY(int value)
		{
			return (int)Math.Round((value * scale.Height));
		}

		/// <summary>
		/// Disposes the culture helper whatever disposing is, and nulls the placeholder so
		/// AddTabAndSelect no longer looks for it.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			DisposeCultureHelper();

			addButtonTab = null;

			stringFormat?.Dispose();
			stringFormat = null;

			base.Dispose(disposing);
		}

		/// <summary>
		/// Keeps the factor for ScaleX and ScaleY and rescales the 2 pixel indicator; Math.Round
		/// rounds halves to even, so a factor of 1.5 gives 3 and 1.25 gives 2.
		/// </summary>
		protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
		{
			scale = factor;
			scaledIndicatorHeight = ScaleY(IndicatorbarHeight);

			base.ScaleControl(factor, specified);
		}

		protected void OnCultureChanged(CultureInfo culture)
		{
			SetResources();
		}

		protected virtual void SetResources()
		{
			//do nothing
		}

		/// <summary>
		/// Drops the hover state so no button stays highlighted once the cursor is outside the
		/// control.
		/// </summary>
		protected override void OnMouseLeave(System.EventArgs e)
		{
			base.OnMouseLeave(e);
			if (!showCloseButtons)
			{
				return;
			}

			if (hoverPage != null)
			{
				hoverPage = null;
				Invalidate();
			}
		}

		/// <summary>
		/// Acts only when the release happens with the cursor still over the pressed button; moving
		/// off before release leaves hoverPage different and nothing is invoked.
		/// </summary>
		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);

			if (e.Button == MouseButtons.Left)
			{
				if (hitPage != null && hoverPage == hitPage)
				{
					if (hitPage == addButtonTab)
					{
						AddButtonPressed?.Invoke();
					}
					else 
					{
						if (showCloseButtons)
						{
							CloseTab(hitPage);
						}
					}
				}
				hitPage = null;
				hoverPage = null;
			}
		}

		/// <summary>
		/// Finds the first page whose button box holds the cursor and repaints only when that page
		/// changes.
		/// </summary>
		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);

			if (!showCloseButtons && !ShowAddButton)
			{
				return;
			}
			TabPage page = null;

			//find what tab page the user is hovering over

			for (int n = 0; n < TabPages.Count; n++)
			{
				if (IsInButtonRect(e.Location, n))
				{
					page = TabPages[n];
					break;
				}
			}

			if (page != hoverPage)
			{
				hoverPage = page;
				Invalidate();
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);

			// A right click shows the menu anywhere except on the add button square; TabFromPoint
			// returns null outside tabs or beside that square, which also shows the menu.
			if (e.Button == MouseButtons.Right && ContextMenuStrip != null)
			{
				var foundPage = TabFromPoint(e.Location);
				if (foundPage != addButtonTab)
				{
					ContextMenuStrip.Show(PointToScreen(e.Location));
					return;
				}
			}

			if (!showCloseButtons && !ShowAddButton)
			{
				return;
			}

			hitPage = null;
			hoverPage = null;

			if (e.Button == MouseButtons.Left)
			{
				for (var i = 0; i < TabPages.Count; i++)
				{
					var page = TabPages[i] as TabPageEx;
					// Only TabPageEx pages with ShowCloseButton set can be pressed; the
					// placeholder is such a page, since ShowCloseButton defaults to true.
					if (page != null && page.ShowCloseButton && IsInButtonRect(e.Location, i))
					{
						hitPage = TabPages[i];
						hoverPage = hitPage;
						Invalidate();
						break;
					}
				}
			}
		}

		/// <summary>
		/// OnPaint clears the whole surface itself, so no separate background pass is made.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs pevent)
		{
			//do nothing
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.Clear(ColorManager.GetColor(UiColor.WindowBackground));

			//paint the tabs
			if (ShowTabs)
			{
				// Stops one short of TabCount because the last page is the placeholder, drawn only
				// by DrawAddTab.
				for (var i = 0; i < TabCount - 1; i++)
				{
					DrawTab(e.Graphics, i);
				}

				//paint add tab button
				if (ShowAddButton)
				{
					DrawAddTab(e.Graphics, TabCount - 1);
				}
			}
		}

		private void DisposeCultureHelper()
		{
			if (CultureHelper != null)
			{
				CultureHelper.Dispose();
				CultureHelper = null;
			}
		}

		/// <summary>
		/// Refuses selection of the placeholder, so clicking it never switches away from the
		/// current tab.
		/// </summary>
		private void OnSelecting(object sender, TabControlCancelEventArgs e)
		{
			e.Cancel = e.TabPage == addButtonTab;
		}

		/// <summary>
		/// For the last index the whole square tab is the button. For other tabs the box is 12 by
		/// 11 pixels, starting 14 pixels left of the tab's right edge and 3 below its top; a tab at
		/// x 0 and width 260 covers x 246 to 257 and y 3 to 13.
		/// </summary>
		private bool IsInButtonRect(Point location, int index)
		{
			var textRect = GetTextRect(index);

			Rectangle buttonRect;
			if (index == TabCount - 1)
			{
				buttonRect = textRect;
			}
			else
			{
				buttonRect = new Rectangle(textRect.Left + textRect.Width - 14, textRect.Top + 3, 12, 11);
			}

			return buttonRect.Contains(location);
		}

		private void DrawAddTab(Graphics g, int index)
		{
			var textRect = GetTextRect(index);
			textRect.Y += 4;
			textRect.X += 1;
			TabPage page = TabPages[index];
			
			if (page is TabPageEx)
			{
				// Pushed while the pressed button is still under the cursor, hover when only the
				// cursor is on it, normal otherwise.
				if (page==hitPage && hoverPage==hitPage)
				{
					//draw pushed
					using (var image = ImageResourceHelper.GetAddButtonDownResourceImage())
					{
						g.DrawImage(image, textRect.Left, textRect.Top, image.Width, image.Height);
					}
				}
				else if (page == hoverPage)
				{
					//draw hover
					using (var image = ImageResourceHelper.GetAddButtonHoverResourceImage())
					{
						g.DrawImage(image, textRect.Left, textRect.Top, image.Width, image.Height);
					}
				}
				else
				{
					//draw normal
					using (var image = ImageResourceHelper.GetAddButtonUpResourceImage())
					{
						g.DrawImage(image, textRect.Left, textRect.Top, image.Width, image.Height);
					}
				}
			}
		}

		private void DrawTab(Graphics g, int index)
		{
			var textRect = GetTextRect(index);
			var page = TabPages[index];

			g.FillRectangle(ColorManager.GetBrush(UiColor.WindowBackground), textRect);
			if (index == SelectedIndex)
			{
				// The selected tab gets a bar of scaledIndicatorHeight below its text; the bar's
				// top is taken from the rectangle's height plus 2, not from its top.
				var r = new Rectangle(textRect.X+2, textRect.Height + 2, textRect.Width-2, scaledIndicatorHeight);
				g.FillRectangle(ColorManager.GetBrush(UiColor.Primary), r);

			}

			if (showCloseButtons)
			{
				var ex = page as TabPageEx;
				if (ex != null && ex.ShowCloseButton)
				{
					// Reserves 20 pixels on the right for the close image, drawn 2 pixels past the
					// shortened text area and centred vertically; the caption is then drawn in the
					// narrower area.
					textRect.Width -= 20;

					if (page==hitPage && hoverPage==hitPage)
					{
						//draw pushed
						using (var image = ImageResourceHelper.GetCloseButtonDownResourceImage())
						{
							g.DrawImage(image, textRect.Left + textRect.Width + 2, textRect.Top + (textRect.Height - image.Height) / 2, image.Width, image.Height);
						}
					}
					else if (page == hoverPage)
					{
						//draw hover
						using (var image = ImageResourceHelper.GetCloseButtonHoverResourceImage())
						{
							g.DrawImage(image, textRect.Left + textRect.Width + 2, textRect.Top + (textRect.Height - image.Height) / 2, image.Width, image.Height);
						}
					}
					else
					{
						//draw normal
						using (var image = ImageResourceHelper.GetCloseButtonUpResourceImage())
						{
							g.DrawImage(image, textRect.Left + textRect.Width + 2, textRect.Top + (textRect.Height - image.Height) / 2, image.Width, image.Height);
						}
					}
				}
			}
			g.DrawString(page.Text, Font, ColorManager.GetBrush(UiColor.Text), textRect, stringFormat);
		}

		/// <summary>
		/// Same as the tab rectangle except for the placeholder, whose width becomes its height to
		/// form a square.
		/// </summary>
		private Rectangle GetTextRect(int index)
		{
			Rectangle rect = GetTabRect(index);
			
			if (TabPages[index] == addButtonTab)
			{
				rect.Width = rect.Height;
			}
			return rect;
		}
	}
}
