using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Controls;
using ElsaFen.Viewer.Viewer.Forms;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.SignalContainers;
using ElsaFen.Viewer.Viewer.Structs;
using ElsaFen.Viewer.Viewer.UserControls;
using Xunit;

namespace ElsaFen.Tests.Viewer
{
    /// <summary>
    /// Zoom, and the settings windows of a diagram: axes, camera, spectrogram and frequency bands
    /// (bearings), each applied as a user types or clicks in it.
    /// </summary>
    public class ViewSettingsTests
    {
        [Fact]
        public void ZoomAndAxisSettingsSetTheTimeAxisRange()
        {
            using (var window = new MeasurementWindow())
            {
                var axis = ViewerWindow.Shown(window.TimeSignals).OfType<ITimeSignal>().Single().CoordinateSystem.XAxis;
                double minimum = axis.Minimum, maximum = axis.Maximum;

                ViewerWindow.Command(window.TimeSignals, "ViewerZoomIn");
                Assert.True(axis.Minimum > minimum && axis.Maximum < maximum);
                ViewerWindow.Command(window.TimeSignals, "ViewerFullUnzoom");
                Assert.Equal(new[] { minimum, maximum }, new[] { axis.Minimum, axis.Maximum });

                ViewerWindow.Command(window.TimeSignals, "HintAxesSettings");
                double half = axis.ScaleValue(maximum) / 2;
                TypeInto(ViewerWindow.Find<AxisControlBase>(Open<AxisSettingsForm>()).Single(c => c.Name == "axisControlX"), "doubleInputBoxZoomMax", half);
                Assert.Equal(half, axis.ScaleValue(axis.Maximum), 6);
            }
        }

        [Fact]
        public void DiagramNotClickedIsStillFramed()
        {
            using (var window = new MeasurementWindow())
            {
                ViewerWindow.Raise(window.TimeSignals, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                window.Spectra.ForceUpdate();
                window.Spectra.Refresh();

                Assert.False(window.Spectra.Active);
                using (var picture = DX.Instance.TakeScreenshot(window.Spectra.ClientSize.Width, window.Spectra.ClientSize.Height))
                {
                    var background = ElsaFen.Viewer.Viewer.Options.Options.Instance.ViewerOptions.BackgroundColor;
                    Assert.NotEqual(background.ToArgb(), picture.GetPixel(0, picture.Height / 2).ToArgb());
                }
            }
        }

        [Fact]
        public void CameraAndSpectrogramSettingsReachTheSpectra()
        {
            using (var window = new MeasurementWindow(2))
            {
                ViewerWindow.Command(window.Spectra, StringResourceHelper.GetResourceString(DisplayTypes.Waterfall));
                ViewerWindow.Command(window.Spectra, "ViewerCameraSettings");
                byte[] before = Picture(window.Spectra);
                TypeInto(Open<CameraPropertiesForm>(), "doubleInputBoxDistance", 9);
                Assert.NotEqual(before, Picture(window.Spectra));

                ViewerWindow.Command(window.Spectra, StringResourceHelper.GetResourceString(DisplayTypes.Spectrogram2D));
                ViewerWindow.Command(window.Spectra, "ViewerSpectrogramSettings");
                TypeInto(Open<SpectrogramPropertiesForm>(), "doubleInputBoxBandWidth", 20);
                Assert.Equal(20, ((ISpectrumContainer)ViewerWindow.Shown(window.Spectra)[0].CoordinateSystem.Signals).SpectrogramBandwidth);
            }
        }

        [Fact]
        public void BearingAddedInTheFrequencyBandsIsDrawnOnTheSpectrum()
        {
            using (var window = new MeasurementWindow())
            {
                ViewerWindow.Command(window.Spectra, "ViewerFrequencyBands");
                var page = ViewerWindow.Find<SelectBearingFrequenciesTreeView>(Open<FrequencyBandsControl>()).Single(p => p.ShowBearingSearch);
                var tab = (TabPage)page.Parent;
                ((TabControl)tab.Parent).SelectedTab = tab;
                ViewerWindow.Raise(tab, "OnEnter", EventArgs.Empty);
                string name = "Bearing " + Guid.NewGuid().ToString("N").Substring(0, 8);
                ViewerWindow.Answer((EditBearingView edit) =>
                {
                    ViewerWindow.Answer((NameInputDialog dialog) =>
                    {
                        dialog.Input = "Maker";
                        ViewerWindow.Click(dialog, DialogResult.OK);
                    });
                    var makers = ViewerWindow.Find<BearingManufacturerControl>(edit).Single();
                    ViewerWindow.Find<Button>(makers).Single(b => b.Name == "addButton").PerformClick();
                    ViewerWindow.Raise(makers, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(Keys.Return));
                    var fields = ViewerWindow.Find<NameControl>(edit).ToDictionary(f => f.Name);
                    fields["nameControlBearingName"].Value = name;
                    foreach (var value in new[] { ("bsfControl", 2.3), ("ftfoControl", 0.4), ("bpfoControl", 3.6), ("bpfiControl", 5.4) })
                    {
                        ((ValueControl)fields[value.Item1]).Value = value.Item2.ToString(CultureInfo.CurrentCulture);
                    }

                    ViewerWindow.Find<OkCancel>(edit).Single().buttonOk.PerformClick();
                });
                ViewerWindow.Find<Button>(page).Single(b => b.Name == "addButton").PerformClick();
                Application.DoEvents();

                var row = page.TreeListView.Objects.Cast<FrequencyBandsModel>().Single(m => m.Text.EndsWith(name));
                page.TreeListView.CheckObject(row);
                Application.DoEvents();

                var roots = ViewerWindow.Shown(window.Spectra).OfType<Spectrum>().Single().FrequencyRoots;
                Assert.Contains(Enumerable.Range(0, roots.Count).Select(i => roots[i]), root => root.Description == row.Text && root.Checked == true);
            }
        }

        [Fact]
        public void DeletingOtherManufacturersKeepsThePreselectedOneSelected()
        {
            using (var form = new Form())
            {
                var makers = new BearingManufacturerControl { Manufacturers = new[] { "A", "B", "C", "D", "E" }.Select(n => new NhBearingManufacturer { Name = n }) };
                form.Controls.Add(makers);
                form.Show();
                makers.CurrentManufacturer = "E";
                for (int i = 0; i < 2; i++)
                {
                    ViewerWindow.Find<ComboBox>(makers).Single().SelectedIndex = 0;
                    ViewerWindow.Answer((FormMessage dialog) => ViewerWindow.Click(dialog, DialogResult.Yes));
                    ViewerWindow.Find<Button>(makers).Single(b => b.Name == "deleteButton").PerformClick();
                }

                Assert.Equal("E", makers.CurrentManufacturer);
            }
        }

        [Fact]
        public void EditWhenTheLastBearingIsGoneDoesNothing()
        {
            using (var view = new SelectBearingFrequenciesTreeView { ShowEdit = true })
            {
                bool raised = false;
                view.EditBearingButtonClick += (sender, e) => raised = true;
                // Deleting the last bearing leaves the edit button enabled on an empty list.
                var edit = ViewerWindow.Find<Button>(view).Single(b => b.Name == "editButton");
                edit.Enabled = true;
                ViewerWindow.Raise(edit, "OnClick", EventArgs.Empty);
                Assert.False(raised);
            }
        }

        [Fact]
        public void BearingSearchFindsTheManufacturersBearingAndAnUnbalancedBracketStopsFiltering()
        {
            using (var view = new SelectBearingFrequenciesTreeView { ShowBearingSearch = true })
            {
                var row = new FrequencyBandsModel { Text = "6205", Tag = new Bearings(new NhBearing { Name = "6205", BearingManufacturer = new NhBearingManufacturer { Name = "A+B" } }) };
                view.Objects = new List<FrequencyBandsModel> { row };
                view.TreeListView.Objects = view.Objects;
                view.RefreshManufacturers();
                ViewerWindow.Find<ComboBox>(view).Single(c => c.Name == "CbxManufacturer").SelectedItem = "A+B";
                var search = ViewerWindow.Find<ComboBox>(view).Single(c => c.Name == "CbxSearchCrit");
                var button = ViewerWindow.Find<Button>(view).Single(b => b.Name == "ButtonSearch");
                foreach (string text in new[] { "62*", "62(" })
                {
                    search.Text = text;
                    ViewerWindow.Raise(button, "OnClick", EventArgs.Empty);
                    view.TreeListView.Objects = view.Objects;
                    Assert.Contains(row, view.TreeListView.FilteredObjects.Cast<object>());
                }
            }
        }

        [Fact]
        public void SpectrogramHighLevelBelowUpperMidIsRefused()
        {
            using (var form = new SpectrogramPropertiesForm())
            {
                form.InitGradientTexture(new GradientTextureProps { UpperLimit = 8, HighLevel = 8, UpperMidLevel = 6, MidLevel = 4, LowerMidLevel = 2 });
                TextBox text = ViewerWindow.Find<TextBox>(ViewerWindow.Find<GradientColorEditor>(form).Single(c => c.Name == "gradientColorEditorHigh")).Single();
                text.Text = 5.ToString(CultureInfo.CurrentCulture);
                ViewerWindow.Raise(text, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                Assert.Equal(8, form.CurrentTextureSettings.HighLevel);
            }
        }

        private static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Single(form => form.Visible);
        }

        /// <summary>Types a number into the named input box and presses Enter.</summary>
        private static void TypeInto(Control parent, string box, double value)
        {
            TextBox text = ViewerWindow.Find<TextBox>(ViewerWindow.Find<DoubleInputBox>(parent).Single(b => b.Name == box)).Single();
            text.Text = value.ToString(CultureInfo.CurrentCulture);
            ViewerWindow.Raise(text, "OnKeyPress", new KeyPressEventArgs('\r'));
            Application.DoEvents();
        }

        private static byte[] Picture(ViewerBase<ISpectrum> diagram)
        {
            using (var bitmap = diagram.SnapShotToBitmap(300, 200))
            using (var stream = new MemoryStream())
            {
                bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                return stream.ToArray();
            }
        }
    }
}
