/*
 * Draws tree rows in an ObjectListView TreeListView, putting a row of icons in front of each model
 * row's label. The icons are a pending or alarm status image, extra alarm icons for
 * WapiceTreeModel rows, and a color square for characteristic values. Each icon moves the label
 * right by a running offset, and the label is followed by gray extra text. GuidCache starts empty
 * and maps row GUIDs to trends whose ColorIndex picks the square's color. HitTest moves clicks on
 * the start of the label into the cell area.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.InterOp.OpTime;
using ElsaFen.Viewer.Viewer.Options;

namespace ElsaFen.Viewer.Viewer.InterOp.ViewerBase
{
	public class ViewerBaseTreeRenderer : TreeListView.TreeRenderer
	{
		#region Constructor(s)

		public ViewerBaseTreeRenderer()
		{
			GuidCache = new Dictionary<string, ITrend>();
			LinePen = new Pen(Color.LightGray);
			IsShowLines = true;
		}

		#endregion

		public Dictionary<string, ITrend> GuidCache { get; set; }

		public override void HitTest(OlvListViewHitTestInfo hti, int x, int y)
		{
			if(hti.HitTestLocation == HitTestLocation.Text)
			{
				var item = (ListViewItem)hti.Item;
				Rectangle r = item.GetBounds(ItemBoundsPortion.Label);

				// A click strictly inside the first 14 pixels of the label becomes InCell. For
				// example, with the label's left edge at x=100, x=105 becomes InCell, while x=100
				// or x=114 go to the base handling.
				if(x > r.Left && x < r.Left + 14)
				{
					hti.HitTestLocation = HitTestLocation.InCell;
				}
				else
				{
					base.HitTest(hti, x, y);
				}
			}
			else
			{
				base.HitTest(hti, x, y);
			}
		}

		protected override void DrawImageAndText(Graphics g, Rectangle r)
		{
			if(RowObject is ViewerBaseTreeModel modelItem)
			{
				// iOffset adds up the width of each drawn icon plus a 1-pixel gap. For example,
				// two 16-pixel icons give 34.
				var iOffset = 0;
				var y = r.Y + 2; // add constant padding to make icons look better...

				// A pending row shows only the pending image in place of the alarm image, and that
				// bitmap is disposed once it is drawn.
				if(modelItem.Pending)
				{
					using(var pendingImage = ImageResourceHelper.GetPendingResourceBitmap())
					{
						g.DrawImage(pendingImage, r.X, y, pendingImage.Width, pendingImage.Height);
						iOffset += pendingImage.Width + 1;
					}
				}
				else
				{
					// A null Alarm falls back to the enum's default value.
					Image alarmImage = modelItem.IsAlarmTrend
						? ResourceWrapper.GetBitmapFromSumAlarmStatus(modelItem.Alarm.GetValueOrDefault())
						: ResourceWrapper.FromSvg(modelItem.Alarm.GetValueOrDefault());

					g.DrawImage(alarmImage, r.X, y, alarmImage.Width, alarmImage.Height);
					iOffset += alarmImage.Width + 1;
				}

				if(RowObject is WapiceTreeModel wapiceModel)
				{
					// Each alarm is tested against every group substring separately. One alarm can
					// therefore add several icons, and alarms that share a group add the same icon
					// again.
					foreach(var alarmItem in wapiceModel.AllAlarms)
					{
						if(alarmItem.Value.Group.Contains("Battery low"))
						{
							Image batteryImg = ResourceWrapper.FromSvg(AlarmStatusDevice.BatteryLow);

							g.DrawImage(batteryImg, r.X + iOffset, y, batteryImg.Width, batteryImg.Height);
							iOffset += batteryImg.Width + 1;
						}

						if(alarmItem.Value.Group.Contains("Data not received"))
						{
							Image dataNotReceivedImg = ResourceWrapper.FromSvg(AlarmStatusDevice.NoDataIn24h);

							g.DrawImage(dataNotReceivedImg, r.X + iOffset, y, dataNotReceivedImg.Width, dataNotReceivedImg.Height);
							iOffset += dataNotReceivedImg.Width + 1;
						}

						if(alarmItem.Value.Group.Contains("Probable cause"))
						{
							using(var sPSGBearing3BW15X15ResourceBi = ImageResourceHelper.GetSPSGBearing3BW15x15ResourceBitmap())
							{
								g.DrawImage(sPSGBearing3BW15X15ResourceBi, r.X + iOffset, y, sPSGBearing3BW15X15ResourceBi.Width, sPSGBearing3BW15X15ResourceBi.Height);
								iOffset += sPSGBearing3BW15X15ResourceBi.Width + 1;
							}
						}

						if(alarmItem.Value.Group.Contains("Raw data alarm"))
						{
							Image rawDataAlarmImg = ResourceWrapper.FromSvg(AlarmStatusDevice.MainAlarm);

							g.DrawImage(rawDataAlarmImg, r.X + iOffset, y, rawDataAlarmImg.Width, rawDataAlarmImg.Height);
							iOffset += rawDataAlarmImg.Width + 1;
						}

						if(alarmItem.Value.Group.Contains("CA_Result"))
						{
							const AlarmStatusDevice warningCA = AlarmStatusDevice.ConditionAnalyzer;
							Image msWarningCaImg = ResourceWrapper.FromSvg(warningCA);

							g.DrawImage(msWarningCaImg, r.X + iOffset, y, msWarningCaImg.Width, msWarningCaImg.Height);
							iOffset += msWarningCaImg.Width + 1;
						}

						if(alarmItem.Value.Group.Contains("XVR_DamageFeedback"))
						{
							const AlarmStatusDevice warningXvr = AlarmStatusDevice.ExpertFeedback;
							Image warningXvrImg = ResourceWrapper.FromSvg(warningXvr);

							g.DrawImage(warningXvrImg, r.X + iOffset, y, warningXvrImg.Width, warningXvrImg.Height);
							iOffset += warningXvrImg.Width + 1;
						}
					}
				}

				if(modelItem.IsCharacValue)
				{
					var carcRect = new Rectangle(r.X + iOffset, y + 1, 13, 13);

					// A row whose GUID is cached gets a filled 13x13 square in its trend's option
					// color; any other row gets an empty gray outline. Either way the square adds
					// 15 pixels to the offset.
					if(GuidCache.ContainsKey(modelItem.Guid))
					{
						int colorIndx = GuidCache[modelItem.Guid].ColorIndex;
						using(var brush = new SolidBrush(Options.Options.Instance.SignalsOptions.ListColors[colorIndx]))
						{
							g.FillRectangle(brush, carcRect);
						}
					}
					else
					{
						g.DrawRectangle(Pens.LightGray, carcRect);
					}

					iOffset += carcRect.Width + 2;
				}

				// This narrows the text area to the space after the icons.
				r.X        += iOffset;
				r.Width    -= iOffset;
				TextBrush =  Brushes.Black;

				// A hidden row is marked with "*" and gets no additional text.
				if(modelItem.Hidden)
				{
					DrawText(g, r, GetText() + "*");
				}
				else
				{
					DrawText(g, r, GetText());

					// The label is measured so the additional text starts right after it. A label
					// 60 pixels wide moves r.X by 60.
					SizeF size = g.MeasureString(GetText(), Font);

					r.X     += (int)size.Width;
					r.Width -= (int)size.Width;

					DrawAddTextGdiPlus(g, r, modelItem.AdditionalText);
				}
			}
		}

		/// <summary>
		///     Draw an additional text (not belongs to item and doesn't clickable)
		/// </summary>
		protected void DrawAddTextGdiPlus(Graphics g, Rectangle r, string txt)
		{
			TreeListView view = ListView;

			// The extra text is drawn in gray. When a background is being drawn, the item is
			// selected and full-row select is off, only the measured width of the text plus 1
			// pixel is first filled with the highlight color, so the selection extends under it.
			using(var fmt = StringFormatForGdiPlus)
			{
				if(IsDrawBackground && IsItemSelected && !ListView.FullRowSelect)
				{
					SizeF sz = g.MeasureString(txt, Font, r.Width, fmt);
					Rectangle r2 = r;
					r2.Width = (int)sz.Width + 1;

					using(var brush = new SolidBrush(view.HighlightBackgroundColorOrDefault))
					{
						g.FillRectangle(brush, r2);
					}
				}

				var r2F = (RectangleF)r;

				g.DrawString(txt, Font, Brushes.Gray, r2F, fmt);
			}
		}
	}
}
