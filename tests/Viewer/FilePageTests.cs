using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BrightIdeasSoftware;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Forms;
using ElsaFen.Viewer.Viewer.InterOp.ViewerBase.Wave.Gui;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Plugins;
using Xunit;
using ViewerOptions = ElsaFen.Viewer.Viewer.Options.Options;

namespace ElsaFen.Tests.Viewer
{
    /// <summary>
    /// The file page: a folder chosen in the tree lists its measurement files, a double click on
    /// one opens it into the time signal (and spectrum) diagram.
    /// </summary>
    public sealed class FilePageTests : IDisposable
    {
        private readonly ViewerFiles files = new ViewerFiles();

        public FilePageTests()
        {
            ViewerOptions.Instance.FavoriteFolders.Add(files.Folder);
        }

        public void Dispose()
        {
            ViewerOptions.Instance.FavoriteFolders.Remove(files.Folder);
        }

        [Fact]
        public void WaveFileOpensInTheUnitChosen()
        {
            files.Wave("pump.wav", 0.5);
            var signals = Open("pump.wav", (UnitSelector dialog) => ChooseUnit(dialog, "g"));

            var signal = Assert.Single(signals.TimeSignals);
            Assert.Equal(ViewerFiles.SampleCount, signal.Count);
            Assert.Equal("g", signal.UnitY.DisplayName);
            Assert.InRange(signal.YValues.Max(), 0.49, 0.51);
        }

        [Fact]
        public void WaveFileWithAnEighteenByteFormatChunkOpens()
        {
            // Many programs write the format chunk with its 2-byte extension size (0) after the
            // 16 bytes of a plain PCM header.
            string file = files.Wave("pump.wav", 0.5);
            var bytes = File.ReadAllBytes(file).ToList();
            bytes.InsertRange(36, new byte[2]);
            bytes.RemoveRange(16, 4);
            bytes.InsertRange(16, BitConverter.GetBytes(18));
            bytes.RemoveRange(4, 4);
            bytes.InsertRange(4, BitConverter.GetBytes(bytes.Count - 8));
            File.WriteAllBytes(file, bytes.ToArray());
            var signals = Open("pump.wav", (UnitSelector dialog) => ChooseUnit(dialog, "g"));

            var signal = Assert.Single(signals.TimeSignals);
            Assert.Equal(ViewerFiles.SampleCount, signal.Count);
            Assert.InRange(signal.YValues.Max(), 0.49, 0.51);
        }

        [Fact]
        public void WaveFileWithAnOddSizedListChunkBeforeItsDataOpens()
        {
            // A chunk of odd size is followed by a pad byte: here a LIST chunk of 5 bytes.
            string file = files.Wave("pump.wav", 0.5);
            var bytes = File.ReadAllBytes(file).ToList();
            bytes.InsertRange(36, Encoding.ASCII.GetBytes("LIST").Concat(BitConverter.GetBytes(5)).Concat(Encoding.ASCII.GetBytes("INFOx\0")));
            bytes.RemoveRange(4, 4);
            bytes.InsertRange(4, BitConverter.GetBytes(bytes.Count - 8));
            File.WriteAllBytes(file, bytes.ToArray());
            var signals = Open("pump.wav", (UnitSelector dialog) => ChooseUnit(dialog, "g"));

            var signal = Assert.Single(signals.TimeSignals);
            Assert.Equal(ViewerFiles.SampleCount, signal.Count);
            Assert.InRange(signal.YValues.Max(), 0.49, 0.51);
        }

        [Fact]
        public void WaveFileOfThirtyTwoBitFloatSamplesOpensInTheUnitChosen()
        {
            using (var writer = new BinaryWriter(File.Create(Path.Combine(files.Folder, "pump.wav"))))
            {
                writer.Write(Encoding.ASCII.GetBytes("RIFF"));
                writer.Write(36 + ViewerFiles.SampleCount * 4);
                writer.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
                writer.Write(16);
                writer.Write((short)3);
                writer.Write((short)1);
                writer.Write((int)ViewerFiles.SampleRate);
                writer.Write((int)ViewerFiles.SampleRate * 4);
                writer.Write((short)4);
                writer.Write((short)32);
                writer.Write(Encoding.ASCII.GetBytes("data"));
                writer.Write(ViewerFiles.SampleCount * 4);
                for (int i = 0; i < ViewerFiles.SampleCount; i++)
                {
                    writer.Write((float)ViewerFiles.Sine(i, 0.5));
                }
            }

            var signals = Open("pump.wav", (UnitSelector dialog) => ChooseUnit(dialog, "g"));

            var signal = Assert.Single(signals.TimeSignals);
            Assert.Equal(ViewerFiles.SampleCount, signal.Count);
            Assert.InRange(signal.YValues.Max(), 0.49, 0.51);
        }

        [Fact]
        public void WaveFileWithAnUpperCaseExtensionIsListedAndOpens()
        {
            files.Wave("PUMP.WAV", 0.5);
            var signals = Open("PUMP.WAV", (UnitSelector dialog) => ChooseUnit(dialog, "g"));

            Assert.Equal(ViewerFiles.SampleCount, Assert.Single(signals.TimeSignals).Count);
        }

        [Fact]
        public void TdmsChannelsChosenOpenWithTheirSpectra()
        {
            files.Tdms("run.tdms", "Bearing", "Gear");
            var signals = Open("run.tdms", (ChannelSelectorForm dialog) =>
            {
                var channels = ViewerWindow.Find<ObjectListView>(dialog).Single();
                Assert.Equal(new[] { "Measurement/Bearing", "Measurement/Gear" }, channels.Objects.Cast<ChannelModel>().Select(c => c.Name));
                channels.UncheckObject(channels.Objects.Cast<ChannelModel>().Last());
                ViewerWindow.Find<CheckBox>(dialog).First(box => box.Name == "checkBoxDemodulation").Checked = false;
                ViewerWindow.Click(dialog, DialogResult.OK);
            });

            var signal = Assert.Single(signals.TimeSignals);
            Assert.Equal(ViewerFiles.SampleCount, signal.Count);
            Assert.Equal("g", signal.UnitY.DisplayName);
            Assert.InRange(signal.YValues.Max(), 0.99, 1.01);
            var spectrum = Assert.Single(signals.Spectra);
            Assert.InRange(Peak(spectrum), ViewerFiles.Frequency - 3, ViewerFiles.Frequency + 3);
        }

        [Fact]
        public void PxiTextExportOpensEachChannel()
        {
            files.PxiAscii("test.pxiascii", "Drive", "Output");
            var signals = Open<Form>("test.pxiascii", null);

            Assert.Equal(2, signals.TimeSignals.Count);
            Assert.All(signals.TimeSignals, signal => Assert.Equal(ViewerFiles.SampleCount, signal.Count));
            Assert.InRange(signals.TimeSignals.Max(signal => signal.YValues.Max()), 1.99, 2.01);
        }

        [Fact]
        public void MeasurementBinaryOpens()
        {
            var measurement = Guid.NewGuid();
            files.MeasurementBinary("signal.cmts.bin", measurement);
            var signals = Open<Form>("signal.cmts.bin", null);

            var signal = Assert.Single(signals.TimeSignals);
            Assert.Equal(measurement.ToString(), signal.Guid);
            Assert.Equal(ViewerDatabase.SampleCount, signal.Count);
        }

        [Fact]
        public void UnreadableFileIsRefusedWithAMessage()
        {
            files.Unreadable("broken.tdms");
            string message = null;
            var signals = Open("broken.tdms", (FormMessage dialog) =>
            {
                message = ViewerWindow.Find<Label>(dialog).First(label => label.Name == "label").Text;
                ViewerWindow.Click(dialog, DialogResult.OK);
            });

            Assert.Empty(signals.TimeSignals);
            Assert.False(string.IsNullOrEmpty(message));
        }

        [Fact]
        public void TextFileThatIsNoPxiExportOpensNothing()
        {
            files.Unreadable("other.pxiascii");
            var signals = Open<Form>("other.pxiascii", null);

            Assert.Empty(signals.TimeSignals);
        }

        private static void ChooseUnit(UnitSelector dialog, string unit)
        {
            var units = ViewerWindow.Find<ComboBox>(dialog).Single(box => box.Items.Cast<object>().Any(item => item.ToString() == unit));
            units.SelectedItem = units.Items.Cast<object>().First(item => item.ToString() == unit);
            ViewerWindow.Click(dialog, DialogResult.OK);
        }

        private static double Peak(ISpectrum spectrum)
        {
            return DiagramTests.Peak(spectrum, spectrum.YValue).Item1;
        }

        /// <summary>
        /// Opens the window, picks the folder in the tree's favourites, double-clicks the file and
        /// lets <paramref name="answer"/> answer the dialog the viewer asks (if any); returns what
        /// the diagrams show then.
        /// </summary>
        private Shown Open<T>(string file, Action<T> answer) where T : Form
        {
            using (var form = ViewerWindow.Open())
            {
                var page = ViewerWindow.Find<FileNavigationTree>(form).Single();
                var tree = ViewerWindow.Find<TreeListView>(page).Single();
                var favourites = tree.Roots.Cast<FileNavigationTreeModel>().First();
                tree.Expand(favourites);
                tree.SelectedObject = tree.GetChildren(favourites).Cast<FileNavigationTreeModel>().Single(folder => folder.FullPath == files.Folder);
                Application.DoEvents();

                var list = ViewerWindow.Find<ObjectListView>(page).Single(view => !(view is TreeListView));
                Assert.Contains(file, list.Objects.Cast<FileModel>().Select(model => model.Text));
                list.SelectedObject = list.Objects.Cast<FileModel>().Single(model => model.Text == file);
                if (answer != null)
                {
                    ViewerWindow.Answer(answer);
                }

                ViewerWindow.Raise(list, "OnDoubleClick", EventArgs.Empty);
                Application.DoEvents();

                var shown = new Shown
                {
                    TimeSignals = page.TimeSignalViewer.GetPlugin<PresenterPlugin>().SignalContainer.OfType<ITimeSignal>().ToList(),
                    Spectra = page.SpectrumViewer.GetPlugin<PresenterPlugin>().SignalContainer.OfType<ISpectrum>().ToList(),
                };
                form.Close();
                return shown;
            }
        }

        private sealed class Shown
        {
            public List<ITimeSignal> TimeSignals { get; set; }

            public List<ISpectrum> Spectra { get; set; }
        }
    }
}
