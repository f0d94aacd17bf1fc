/*
 * Builds a page with a resizable left column holding a FileNavigationTree, and a right column
 * split into a time-signal row and a spectrum row. Each row shows a tab control whose first,
 * uncloseable tab holds a viewer stored in the tab's Tag. Viewers get callbacks into this page:
 * the request methods find a tab by caption or create one with a freshly configured viewer, and
 * the name getters list the current captions. The tab strips stay hidden while only the first tab
 * is present and are shown once a further tab is added. The tree is wired only to the two
 * first-tab viewers.
 */
using ElsaFen.Viewer.Viewer.Interfaces;
namespace ElsaFen.Viewer.Viewer.InterOp.ViewerBase.Wave.Gui
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Classes;
    using Controls;
    using Interfaces;
    using LibInternal.Globalization;
    using Plugins;
    using UILists;
    using UserControls;
    using UserControls.TabControl;

    /// <summary>
    /// The timesignal and spectrum viewers tabcontrol.
    /// </summary>
    public class FileViewerPage : Page
    {
        private readonly TabControlEx tabControlSpectrum;
        private readonly TabControlEx tabControlTimeSignal;
        /// <summary>
        /// Kept as a field because its viewer also receives the tab-removal notice from the
        /// spectrum tab control.
        /// </summary>
        private readonly ViewerContainer<ITimeSignal, Viewer<ITimeSignal>> timeSignalcontainer;
        private readonly Column leftColumn;
        private readonly Column rightColumn;
        private readonly FileNavigationTree navigationTree;

        public FileViewerPage(TabControlEx parent, String caption)
            : base(parent, caption)
        {
            BeginUpdate();

            Row row = AddRow();
            leftColumn = row.AddColumn();

            ControlContainer navigationTreeContainer = new ControlContainer
                                                       {
                                                           Dock = DockStyle.Fill,
                                                           RetractParent = leftColumn.ResizePanel,
                                                           Margin = new Padding(2, 2, 2, 2),
                                                           Retract = LibInternal.Basics.Enumerations.Viewer.RetractMode.None,
                                                           DisplayMode = LibInternal.Basics.Enumerations.ContainerMode.Light,
                                                           ParentPadding = 0,
                                                           Text = LibInternal.Globalization.Strings.FolderBrowserDirectoryLabel
                                                       };

            // The column's width can't go below the container's header height plus its padding.
            leftColumn.ResizePanel.MinimumSize = new System.Drawing.Size(navigationTreeContainer.HeaderHeight + navigationTreeContainer.ParentPadding, 10);
            // Width is capped at 600; a maximum height of 0 means WinForms applies no height
            // limit.
            leftColumn.ResizePanel.MaximumSize = new System.Drawing.Size(600, 0);

            // Assigned rather than added, so this replaces any handler already on the resize
            // panel; after a mouse resize the container's ResizedByMouse runs.
            leftColumn.ResizePanel.ResizingFinished = navigationTreeContainer.ResizedByMouse;

            leftColumn.ResizePanel.Controls.Add(navigationTreeContainer);

            navigationTree = new FileNavigationTree
                             {
                                 Dock = DockStyle.Fill
                             };

            navigationTreeContainer.InnerPanel.Controls.Add(navigationTree);

            rightColumn = row.AddColumn();
            rightColumn.ResizePanel.MinimumSize = new System.Drawing.Size(10, 10);

            Row timeSignalsRow = rightColumn.AddRow();
            timeSignalsRow.ResizePanel.MinimumSize = new System.Drawing.Size(10, 10);

            Row spectrumsRow = rightColumn.AddRow();
            spectrumsRow.ResizePanel.MinimumSize = new System.Drawing.Size(10, 10);

            timeSignalcontainer = new ViewerContainer<ITimeSignal, Viewer<ITimeSignal>>
                                  {
                                      Dock = DockStyle.Fill
                                  };

            // Both first-tab viewers get a caption bar and a context-help plugin whose about text
            // is named by a resource key.
            timeSignalcontainer.Viewer.GetPlugin<PresenterPlugin>().RenderCaptionBar = true;
            timeSignalcontainer.Viewer.AddPlugin<ContextHelpPlugin>().AboutTextResourceName = nameof(Strings.LabelServicePlatformViewer);

            ViewerContainer<ISpectrum, Viewer<ISpectrum>> spectrumViewerContainer = new ViewerContainer<ISpectrum, Viewer<ISpectrum>>
                                                                                  {
                                                                                      Dock = DockStyle.Fill
                                                                                  };
            spectrumViewerContainer.Viewer.AddPlugin<ContextHelpPlugin>().AboutTextResourceName = nameof(Strings.LabelServicePlatformViewer);
            spectrumViewerContainer.Viewer.GetPlugin<PresenterPlugin>().RenderCaptionBar = true;

            // The time-signal viewer may ask for new spectrum or time-signal tabs and can list
            // both tab sets; the spectrum viewer below gets only spectrum requests and spectrum
            // tab names.
            timeSignalcontainer.Viewer.SetViewerRequestCallback<ISpectrum>(OnNewTabWithSpectrumViewerRequested);
            timeSignalcontainer.Viewer.SetViewerRequestCallback<ITimeSignal>(OnNewTabWithTimeSignalViewerRequested);
            timeSignalcontainer.Viewer.SetGetSpectrumTabsCallback(GetSpectrumTabNames);
            timeSignalcontainer.Viewer.SetGetTimesignalTabsCallback(GetTimesignalTabNames);
            spectrumViewerContainer.Viewer.SetViewerRequestCallback<ISpectrum>(OnNewTabWithSpectrumViewerRequested);
            spectrumViewerContainer.Viewer.SetGetSpectrumTabsCallback(GetSpectrumTabNames);

            // An item height of 0 with ShowTabs off hides the strip while the fixed tab is the
            // only page; the request methods later switch it on with a height of 20.
            tabControlTimeSignal = new TabControlEx
                                   {
                                       ItemSize = new System.Drawing.Size(125, 0),
                                       ShowCloseButtons = true,
                                       ShowTabs = false
                                   };

            tabControlTimeSignal.TabClosing += OnTabControlTimesignalTabClosing;

            timeSignalsRow.AddUserControl(tabControlTimeSignal);

            // The Tag carries the viewer, which the request methods read back and return for this
            // caption.
            TabPageEx timeSignalTab = new TabPageEx(Strings.ViewerTimeSignals, false)
                                      {
                                          ShowCloseButton = false,
                                          Tag = timeSignalcontainer.Viewer
                                      };

            timeSignalTab.Controls.Add(timeSignalcontainer);
            tabControlTimeSignal.AddTabAndSelect(timeSignalTab);

            tabControlSpectrum = new TabControlEx
                                 {
                                     ItemSize = new System.Drawing.Size(125, 0),
                                     ShowCloseButtons = true,
                                     ShowTabs = false
                                 };

            tabControlSpectrum.TabClosing += OnTabControlSpectrumTabClosing;

            spectrumsRow.AddUserControl(tabControlSpectrum);

            TabPageEx spectrumTab = new TabPageEx(Strings.ViewerSpectrums, false)
                                    {
                                        ShowCloseButton = false,
                                        Tag = spectrumViewerContainer.Viewer
                                    };

            spectrumTab.Controls.Add(spectrumViewerContainer);
            tabControlSpectrum.AddTabAndSelect(spectrumTab);

            // The tree gets only these two viewers, not the ones on tabs created later.
            navigationTree.TimeSignalViewer = timeSignalcontainer.Viewer;
            navigationTree.SpectrumViewer = spectrumViewerContainer.Viewer;

            timeSignalcontainer.Viewer.EmptyViewerText = LibInternal.Basics.Enumerations.Viewer.EmptyViewerText.ViewerTimesignalShown;
            spectrumViewerContainer.Viewer.EmptyViewerText = LibInternal.Basics.Enumerations.Viewer.EmptyViewerText.ViewerSpectrumCalculated;


            EndUpdate();
            // Initial scaling and tiling run after EndUpdate, once all rows and columns exist.
            ResetLayoutInternal();
        }

        /// <summary>
        /// Re-runs the same scaling and tiling the constructor applies.
        /// </summary>
        public override void ResetLayout()
        {
            ResetLayoutInternal();
        }

        /// <summary>
        /// Raised by the time-signal tab control as a tab closes; the closed tab's caption goes to
        /// the first time-signal viewer's SpectrumTabRemoved.
        /// </summary>
        private void OnTabControlTimesignalTabClosing(Object sender, TabCloseEventArgs e)
        {
            timeSignalcontainer.Viewer.SpectrumTabRemoved(e.Tab.Text); // Currently all viewers are using the same callback.
            // When exactly three pages are present at this point, the strip is hidden again and
            // its item height set back to 0, the same collapsed state the constructor sets up.
            if (tabControlTimeSignal.TabPages.Count == 3)
            {
                tabControlTimeSignal.ItemSize = new System.Drawing.Size(125, 0);
                tabControlTimeSignal.ShowTabs = false;
            }
        }

        /// <summary>
        /// Same handling for the spectrum tab control; the notice still goes to the first
        /// time-signal viewer.
        /// </summary>
        private void OnTabControlSpectrumTabClosing(Object sender, TabCloseEventArgs e)
        {
            timeSignalcontainer.Viewer.SpectrumTabRemoved(e.Tab.Text); // Currently all viewers are using the same callback.
            if (tabControlSpectrum.TabPages.Count == 3)
            {
                tabControlSpectrum.ItemSize = new System.Drawing.Size(125, 0);
                tabControlSpectrum.ShowTabs = false;
            }
        }

        /// <summary>
        /// Handed to viewers as callbacks, so each call returns the captions as they are at that
        /// moment.
        /// </summary>
        private List<string> GetSpectrumTabNames()
        {
            return tabControlSpectrum.GetTabNames();
        }

        private List<string> GetTimesignalTabNames()
        {
            return tabControlTimeSignal.GetTabNames();
        }

        /// <summary>
        /// Resolves a time-signal viewer by tab caption. With create false it only looks up,
        /// returning the viewer of the matching tab or null. With create true it reuses a matching
        /// tab or builds a new one, then selects it and returns its viewer. For example, two calls
        /// with ("Run 2", true) create the tab on the first call, and on the second just select it
        /// and return the same viewer.
        /// </summary>
        private ViewerBase<ITimeSignal> OnNewTabWithTimeSignalViewerRequested(String name, Boolean create)
        {
            TabPageEx tab = null;

            foreach (TabPage page in tabControlTimeSignal.TabPages)
            {
                // Comparison is exact and case-sensitive; the first match wins.
                if (page.Text.Equals(name))
                {
                    tab = page as TabPageEx;
                    break;
                }
            }

            if (!create)
            {
                return tab?.Tag as ViewerBase<ITimeSignal>;
            }

            if (tab == null)
            {
                tab = new TabPageEx(name, false);
                ViewerContainer<ITimeSignal, Viewer<ITimeSignal>> container = null;

                // If configuring the new viewer throws, the container and tab are disposed before
                // rethrowing, so no half-built tab reaches the tab control.
                try
                {
                    container = new ViewerContainer<ITimeSignal, Viewer<ITimeSignal>>
                                {
                                    Dock = DockStyle.Fill
                                };
                    // New time-signal viewers get the same plugins and both request callbacks as
                    // the first one, so they can open further tabs themselves.
                    container.Viewer.GetPlugin<PresenterPlugin>().RenderCaptionBar = true;
                    container.Viewer.AddPlugin<ContextHelpPlugin>().AboutTextResourceName = nameof(Strings.LabelServicePlatformViewer);
                    container.Viewer.SetViewerRequestCallback<ISpectrum>(OnNewTabWithSpectrumViewerRequested);
                    container.Viewer.SetViewerRequestCallback<ITimeSignal>(OnNewTabWithTimeSignalViewerRequested);
                    tab.Tag = container.Viewer;
                    tab.Controls.Add(container);
                }
                catch (Exception)
                {
                    container?.Dispose();
                    tab.Dispose();
                    throw;
                }

                // Native Suspend and Resume bracket showing the strip, adding the tab and raising
                // the item height to 20; reading Handle creates the window handle if it doesn't
                // exist yet.
                LibInternal.Basics.OSTools.NativeMethods.Suspend(tabControlTimeSignal.Handle);
                tabControlTimeSignal.ShowTabs = true;
                tabControlTimeSignal.AddTabAndSelect(tab);
                tabControlTimeSignal.ItemSize = new System.Drawing.Size(125, 20);
                LibInternal.Basics.OSTools.NativeMethods.Resume(tabControlTimeSignal.Handle);

                // The tab-name callbacks are attached once the tab has been added.
                container.Viewer.SetGetSpectrumTabsCallback(GetSpectrumTabNames);
                container.Viewer.SetGetTimesignalTabsCallback(GetTimesignalTabNames);
            }


            // Reached for both new and existing tabs; an existing tab found by caption is brought
            // to the front here.
            if (!ReferenceEquals(tabControlTimeSignal.SelectedTab, tab))
            {
                tabControlTimeSignal.SelectTab(tab);
            }

            return tab.Tag as ViewerBase<ITimeSignal>;
        }


        /// <summary>
        /// Works like the time-signal request method but on the spectrum tab control; new spectrum
        /// viewers get only the spectrum request callback and the spectrum-name callback.
        /// </summary>
        private ViewerBase<ISpectrum> OnNewTabWithSpectrumViewerRequested(String name, Boolean create)
        {
            TabPageEx tab = null;

            foreach (TabPage page in tabControlSpectrum.TabPages)
            {
                if (page.Text.Equals(name))
                {
                    tab = page as TabPageEx;
                    break;
                }
            }

            if (!create)
            {
                return tab?.Tag as ViewerBase<ISpectrum>;
            }

            if (tab == null)
            {
                tab = new TabPageEx(name, false);
                ViewerContainer<ISpectrum, Viewer<ISpectrum>> container = null;

                try
                {
                    container = new ViewerContainer<ISpectrum, Viewer<ISpectrum>>
                                {
                                    Dock = DockStyle.Fill
                                };
                    container.Viewer.GetPlugin<PresenterPlugin>().RenderCaptionBar = true;
                    container.Viewer.AddPlugin<ContextHelpPlugin>().AboutTextResourceName = nameof(Strings.LabelServicePlatformViewer);
                    container.Viewer.SetViewerRequestCallback<ISpectrum>(OnNewTabWithSpectrumViewerRequested);
                    tab.Tag = container.Viewer;
                    tab.Controls.Add(container);
                }
                catch (Exception)
                {
                    container?.Dispose();
                    tab.Dispose();
                    throw;
                }

                LibInternal.Basics.OSTools.NativeMethods.Suspend(tabControlSpectrum.Handle);
                tabControlSpectrum.ShowTabs = true;
                tabControlSpectrum.AddTabAndSelect(tab);
                tabControlSpectrum.ItemSize = new System.Drawing.Size(125, 20);
                LibInternal.Basics.OSTools.NativeMethods.Resume(tabControlSpectrum.Handle);


                container.Viewer.SetGetSpectrumTabsCallback(GetSpectrumTabNames);
            }


            if (!ReferenceEquals(tabControlSpectrum.SelectedTab, tab))
            {
                tabControlSpectrum.SelectTab(tab);
            }

            return tab.Tag as ViewerBase<ISpectrum>;
        }


        /// <summary>
        /// Passes the left column a factor of 400 divided by the working-area width of the screen
        /// showing the tree (400 / 1920 ≈ 0.208 on a 1920-pixel-wide area), then rescales the tree
        /// and retiles both columns.
        /// </summary>
        private void ResetLayoutInternal()
        {
            leftColumn.Scale(400.0 / Screen.FromHandle(navigationTree.Handle).WorkingArea.Width);
            navigationTree.ScaleEqually();
            leftColumn.Tile();
            rightColumn.Tile();
        }
    }
}
