// Stand-in for the Infragistics dock manager (UltraDockManager), written from how CE99 calls it.
// It really hosts the panes in HostControl's form: a floating area is a tool window owned by that form,
// a docked area a panel with a splitter docked in it; a tab group shows its visible panes as tabs, a split
// group side by side. No drag docking, pinning, auto-hide or saved layouts.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public class UltraDockManager : Component, ISupportInitialize
    {
        /// <summary>What shows one area: its window or docked panel, the content built for its visible panes, and the captions to keep current.</summary>
        private class AreaHost
        {
            public Control Shell;
            public Splitter Splitter;
            public Control Content;
            public string Layout = "";
            public readonly List<Control> Captions = new List<Control>();
        }

        private readonly DockAreasCollection m_dockAreas;
        private readonly PaneSettings m_defaultPaneSettings = new PaneSettings();
        private readonly GroupSettings m_defaultGroupSettings = new GroupSettings();
        private readonly Dictionary<DockAreaPane, AreaHost> m_hosts = new Dictionary<DockAreaPane, AreaHost>();
        private HashSet<DockableControlPane> m_shownPanes = new HashSet<DockableControlPane>();
        private bool m_visible = true;

        public UltraDockManager(IContainer container)
        {
            m_dockAreas = new DockAreasCollection(this);
            if (container != null)
                container.Add(this);
        }

        public event PaneHiddenEventHandler PaneHidden;
        public event Infragistics.Win.PropertyChangedEventHandler PropertyChanged;
#pragma warning disable 67  // raised only by drag docking, which this stand-in does not offer
        public event BeforeDockChangeEventHandler BeforeDockChange;
#pragma warning restore 67

        public AnimationSpeed AnimationSpeed { get; set; }
        public int AutoHideDelay { get; set; }
        public DragWindowStyle DragWindowStyle { get; set; }
        public string SettingsKey { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool UseDefaultContextMenus { get; set; }
        /// <summary>The form the areas dock in and that owns the floating windows.</summary>
        public ContainerControl HostControl { get; set; }
        public DockAreasCollection DockAreas { get { return m_dockAreas; } }
        public PaneSettings DefaultPaneSettings { get { return m_defaultPaneSettings; } }
        public GroupSettings DefaultGroupSettings { get { return m_defaultGroupSettings; } }

        /// <summary>Shows or hides all the docking windows and areas; the panes keep their state (IsVisible is unchanged).</summary>
        public bool Visible { get { return m_visible; } set { m_visible = value; Sync(); } }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Closes every control pane.</summary>
        public void HideAll()
        {
            foreach (DockAreaPane area in m_dockAreas)
                foreach (DockableControlPane pane in area.ControlPanes())
                    pane.m_closed = true;
            Sync();
        }

        public DockableControlPane PaneFromControl(Control control)
        {
            foreach (DockAreaPane area in m_dockAreas)
                foreach (DockableControlPane pane in area.ControlPanes())
                    if (pane.Control == control)
                        return pane;
            return null;
        }

        /// <summary>Brings the pane into view: selects its tab, activates its window and focuses its control.</summary>
        internal void Activate(DockablePaneBase pane)
        {
            Sync();
            AreaHost host;
            if (!m_hosts.TryGetValue(pane.DockAreaPane, out host) || host.Content == null)
                return;
            foreach (Control caption in host.Captions)
            {
                TabPage page = caption as TabPage;
                if (page != null && page.Tag == pane)
                    ((TabControl)page.Parent).SelectedTab = page;
            }
            Form window = host.Shell as Form;
            if (window != null && window.Visible)
                window.Activate();
            DockableControlPane controlPane = pane as DockableControlPane;
            if (controlPane != null && controlPane.Control.CanFocus)
                controlPane.Control.Focus();
        }

        /// <summary>Brings every area's window or panel in line with the pane tree, then raises PaneHidden for each pane that left view.</summary>
        internal void Sync()
        {
            Form owner = HostControl == null ? null : HostControl.FindForm();
            HashSet<DockableControlPane> shownPanes = new HashSet<DockableControlPane>();
            foreach (DockAreaPane area in m_dockAreas)
            {
                foreach (DockableControlPane pane in area.ControlPanes())
                    if (pane.IsVisible)
                        shownPanes.Add(pane);
                string layout = LayoutOf(area);
                bool show = m_visible && owner != null && layout.Length > 0;
                AreaHost host;
                if (!m_hosts.TryGetValue(area, out host))
                {
                    if (!show)
                    {
                        // Until its area first shows, a pane's control is on no form (not left where it was designed).
                        foreach (DockableControlPane pane in area.ControlPanes())
                            if (pane.Control.Parent != null)
                                pane.Control.Parent.Controls.Remove(pane.Control);
                        continue;
                    }
                    host = CreateHost(area, owner);
                }
                // A hidden area keeps its content, so closing from a handler inside it disposes nothing under that handler.
                if (layout.Length > 0 && layout != host.Layout)
                    Rebuild(area, host, layout);
                UpdateCaptions(host);
                Form window = host.Shell as Form;
                if (window != null)
                {
                    window.Location = area.m_floatingLocation;
                    if (!area.m_size.IsEmpty)
                        window.Size = area.m_size + Frame(window, host);
                    if (show && !window.Visible)
                        window.Show();
                    else if (!show && window.Visible)
                        window.Hide();
                }
                else
                {
                    if (area.DockedLocation == DockedLocation.DockedLeft)
                        host.Shell.Width = area.m_size.Width;
                    else
                        host.Shell.Height = area.m_size.Height;
                    host.Shell.Visible = host.Splitter.Visible = show;
                }
            }
            List<DockableControlPane> hiddenPanes = new List<DockableControlPane>();
            foreach (DockableControlPane pane in m_shownPanes)
                if (!shownPanes.Contains(pane))
                    hiddenPanes.Add(pane);
            m_shownPanes = shownPanes;
            foreach (DockableControlPane pane in hiddenPanes)
                if (PaneHidden != null)
                    PaneHidden(this, new PaneHiddenEventArgs(pane));
        }

        /// <summary>A signature of the visible part of the tree ("" when nothing shows); the content is rebuilt only when it changes.</summary>
        private static string LayoutOf(DockablePaneBase pane)
        {
            if (pane.m_closed)
                return "";
            if (pane is DockableControlPane)
                return "c" + pane.GetHashCode() + ";";
            DockableGroupPane group = (DockableGroupPane)pane;
            string children = "";
            foreach (DockablePaneBase child in group.Panes)
                children += LayoutOf(child);
            return children.Length == 0 ? "" : "g" + (int)group.ChildPaneStyle + "(" + children + ")";
        }

        private AreaHost CreateHost(DockAreaPane area, Form owner)
        {
            AreaHost host = new AreaHost();
            if (area.DockedLocation == DockedLocation.Floating)
            {
                Form window = new Form();
                window.FormBorderStyle = FormBorderStyle.SizableToolWindow;
                window.StartPosition = FormStartPosition.Manual;
                window.ShowInTaskbar = false;
                window.ControlBox = ShowCloseButton;
                window.Location = area.m_floatingLocation;
                owner.AddOwnedForm(window);
                window.FormClosing += delegate(object sender, FormClosingEventArgs e)
                {
                    if (e.CloseReason == CloseReason.UserClosing)
                    {
                        e.Cancel = true;
                        area.Close();
                    }
                };
                window.FormClosed += delegate
                {
                    Detach(area, host);
                    m_hosts.Remove(area);
                };
                window.Move += delegate { if (window.Visible) area.m_floatingLocation = window.Location; };
                window.Resize += delegate { if (window.Visible) area.m_size = window.Size - Frame(window, host); };
                host.Shell = window;
            }
            else
            {
                Panel panel = new Panel();
                Splitter splitter = new Splitter();
                panel.Dock = splitter.Dock = area.DockedLocation == DockedLocation.DockedLeft ? DockStyle.Left : DockStyle.Bottom;
                splitter.SplitterMoved += delegate
                {
                    area.m_size = panel.Size;
                    RaiseDockedSizeChanged(area);
                };
                // In front of the menu and status bars, so the area docks inside them and the MDI client fills what is left.
                HostControl.Controls.Add(panel);
                HostControl.Controls.Add(splitter);
                HostControl.Controls.SetChildIndex(panel, 0);
                HostControl.Controls.SetChildIndex(splitter, 0);
                host.Shell = panel;
                host.Splitter = splitter;
            }
            m_hosts.Add(area, host);
            return host;
        }

        /// <summary>What a floating window has around its panes' controls (border, caption, tab strip): the area's Size is theirs.</summary>
        private static Size Frame(Form window, AreaHost host)
        {
            TabControl tabs = host.Content as TabControl;
            Size frame = window.Size - window.ClientSize;
            return tabs == null ? frame : frame + tabs.Size - tabs.DisplayRectangle.Size;
        }

        private void RaiseDockedSizeChanged(DockAreaPane area)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new Infragistics.Win.PropertyChangedEventArgs(
                    new PropChangeInfo(area, PropertyIds.NestedChange,
                        new PropChangeInfo(area, PropertyIds.Tabs,
                            new PropChangeInfo(area, PropertyIds.DockedSize, null)))));
        }

        /// <summary>Takes the panes' controls out of the area's content so that disposing the content leaves them alive.</summary>
        private static void Detach(DockAreaPane area, AreaHost host)
        {
            if (host.Content == null)
                return;
            foreach (DockableControlPane pane in area.ControlPanes())
                for (Control parent = pane.Control.Parent; parent != null; parent = parent.Parent)
                    if (parent == host.Content)
                    {
                        pane.Control.Parent.Controls.Remove(pane.Control);
                        break;
                    }
        }

        private void Rebuild(DockAreaPane area, AreaHost host, string layout)
        {
            Detach(area, host);
            if (host.Content != null)
            {
                host.Shell.Controls.Remove(host.Content);
                host.Content.Dispose();
                host.Content = null;
            }
            host.Captions.Clear();
            host.Layout = layout;
            host.Content = Build(area, host);
            host.Content.Dock = DockStyle.Fill;
            host.Shell.Controls.Add(host.Content);
        }

        /// <summary>The control that shows a visible pane: its own control, a TabControl for a tab group, or its children side by side.</summary>
        private Control Build(DockablePaneBase pane, AreaHost host)
        {
            DockableControlPane controlPane = pane as DockableControlPane;
            if (controlPane != null)
            {
                controlPane.Control.Dock = DockStyle.Fill;
                return controlPane.Control;
            }
            DockableGroupPane group = (DockableGroupPane)pane;
            List<DockablePaneBase> parts = new List<DockablePaneBase>();
            foreach (DockablePaneBase child in group.Panes)
                if (LayoutOf(child).Length > 0)
                    parts.Add(child);
            if (group.ChildPaneStyle == ChildPaneStyle.TabGroup)
            {
                TabControl tabs = new TabControl();
                tabs.Alignment = TabAlignment.Bottom;
                foreach (DockablePaneBase child in parts)
                {
                    TabPage page = new TabPage();
                    page.Tag = child;
                    page.Controls.Add(Build(child, host));
                    tabs.TabPages.Add(page);
                    host.Captions.Add(page);
                }
                tabs.SelectedIndexChanged += delegate { UpdateCaptions(host); };
                return tabs;
            }
            if (parts.Count == 1 && (group is DockAreaPane || parts[0] is DockableGroupPane))
                return Build(parts[0], host);
            // Side by side: each pane but the last at its own width with a splitter, the last fills. Docking
            // goes from the highest index down, so the controls are added from the last pane back.
            Panel split = new Panel();
            for (int i = parts.Count - 1; i >= 0; i--)
            {
                DockablePaneBase part = parts[i];
                Control partControl = Build(part, host);
                if (part is DockableControlPane && !(group is DockAreaPane))
                    partControl = Captioned(partControl, part, host);
                if (i < parts.Count - 1)
                {
                    Splitter splitter = new Splitter();
                    splitter.Dock = DockStyle.Left;
                    splitter.SplitterMoved += delegate { part.m_size.Width = splitter.SplitPosition; };
                    split.Controls.Add(splitter);
                    partControl.Dock = DockStyle.Left;
                    partControl.Width = part.m_size.Width > 0 ? part.m_size.Width : partControl.Width;
                }
                else
                    partControl.Dock = DockStyle.Fill;
                split.Controls.Add(partControl);
            }
            return split;
        }

        /// <summary>A pane of a split group with its caption bar above it, drawn after DefaultPaneSettings.CaptionAppearance.</summary>
        private Control Captioned(Control control, DockablePaneBase pane, AreaHost host)
        {
            Infragistics.Win.Appearance look = m_defaultPaneSettings.CaptionAppearance;
            Label caption = new Label();
            caption.Tag = pane;
            caption.Dock = DockStyle.Top;
            caption.BackColor = SystemColors.ActiveCaption;
            caption.ForeColor = look.ForeColor.IsEmpty ? SystemColors.ActiveCaptionText : look.ForeColor;
            caption.Font = new Font(Control.DefaultFont.FontFamily, look.FontData.SizeInPoints > 0 ? look.FontData.SizeInPoints : Control.DefaultFont.SizeInPoints,
                look.FontData.Bold == DefaultableBoolean.True ? FontStyle.Bold : FontStyle.Regular);
            caption.Height = caption.Font.Height + 4;
            caption.TextAlign = ContentAlignment.MiddleLeft;
            host.Captions.Add(caption);
            Panel framed = new Panel();
            framed.Controls.Add(control);
            framed.Controls.Add(caption);
            return framed;
        }

        /// <summary>Tab and caption texts follow TextTab (else Text); a floating window is titled after its selected pane.</summary>
        private static void UpdateCaptions(AreaHost host)
        {
            string title = null;
            foreach (Control caption in host.Captions)
            {
                DockablePaneBase pane = (DockablePaneBase)caption.Tag;
                string text = pane.TextTab ?? pane.Text ?? "";
                if (caption.Text != text)
                    caption.Text = text;
                TabPage page = caption as TabPage;
                if (title == null || (page != null && ((TabControl)page.Parent).SelectedTab == page))
                    title = pane.Text;
            }
            if (host.Shell is Form && title != null && host.Shell.Text != title)
                host.Shell.Text = title;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (AreaHost host in new List<AreaHost>(m_hosts.Values))
                    host.Shell.Dispose();
                m_hosts.Clear();
            }
            base.Dispose(disposing);
        }
    }
}
