// Stand-in for the Infragistics dock manager (namespace Infragistics.Win.UltraWinDock), written from how CE99 calls it:
// the pane tree (area > group > control pane), its closed/visible rules, settings, enums and event types.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation { Floating, DockedLeft, DockedBottom }
    public enum ChildPaneStyle { HorizontalSplit, TabGroup }
    public enum CloseButtonBehavior { CloseSelectedTab }
    public enum DockChangeType { BecomeTabbed }
    public enum PropertyIds { NestedChange, Tabs, DockedSize }
    public enum AnimationSpeed { StandardSpeedPlus10 }
    public enum DragWindowStyle { LayeredWindowWithIndicators }

    public class PaneSettings
    {
        private readonly Infragistics.Win.Appearance m_captionAppearance = new Infragistics.Win.Appearance();

        public DefaultableBoolean AllowDockTop { get; set; }
        public Infragistics.Win.Appearance CaptionAppearance { get { return m_captionAppearance; } }
    }

    public class GroupSettings
    {
        public CloseButtonBehavior CloseButtonBehavior { get; set; }
    }

    public class PaneHiddenEventArgs : EventArgs
    {
        public PaneHiddenEventArgs(DockableControlPane pane) { Pane = pane; }

        public DockableControlPane Pane { get; private set; }
    }

    public delegate void PaneHiddenEventHandler(object sender, PaneHiddenEventArgs e);

    public class BeforeDockChangeEventArgs : CancelEventArgs
    {
        public BeforeDockChangeEventArgs(DockChangeType changeType) { ChangeType = changeType; }

        public DockChangeType ChangeType { get; private set; }
    }

    public delegate void BeforeDockChangeEventHandler(object sender, BeforeDockChangeEventArgs e);

    /// <summary>Placeholder the designer docks on each side of the form; panes are never unpinned here, so it stays empty.</summary>
    public class UnpinnedTabArea : Control
    {
        public UltraDockManager Owner { get; set; }
    }

    /// <summary>Placeholder the designer adds to the form; there is no auto-hide here, so it stays empty.</summary>
    public class AutoHideControl : Control
    {
        public UltraDockManager Owner { get; set; }
    }

    /// <summary>
    /// A pane of the tree. Each pane has its own closed flag: Close sets it, Show clears it on the pane and its
    /// ancestors, and a pane is visible only when neither it nor an ancestor is closed and its area is in a manager.
    /// </summary>
    public abstract class DockablePaneBase
    {
        private readonly PaneSettings m_settings = new PaneSettings();
        private string m_text;
        private string m_textTab;
        internal Size m_size;
        internal DockableGroupPane m_parent;
        internal bool m_closed;

        public string Key { get; set; }
        public string Text { get { return m_text; } set { m_text = value; Changed(); } }
        /// <summary>Tab caption; read back exactly as stored.</summary>
        public string TextTab { get { return m_textTab; } set { m_textTab = value; Changed(); } }
        public Size Size { get { return m_size; } set { m_size = value; Changed(); } }
        public Size MinimumSize { get; set; }
        public Size MaximumSize { get; set; }
        public PaneSettings Settings { get { return m_settings; } }
        public bool Closed { get { return m_closed; } }
        public DockableGroupPane Parent { get { return m_parent; } }

        public DockAreaPane DockAreaPane
        {
            get
            {
                DockablePaneBase pane = this;
                while (pane.m_parent != null)
                    pane = pane.m_parent;
                return pane as DockAreaPane;
            }
        }

        public UltraDockManager Manager
        {
            get
            {
                DockAreaPane area = DockAreaPane;
                return area == null ? null : area.m_manager;
            }
        }

        /// <summary>The parent group when the pane's area floats, else null.</summary>
        public DockableGroupPane ParentFloating { get { return ParentWhere(true); } }
        /// <summary>The parent group when the pane's area is docked, else null.</summary>
        public DockableGroupPane ParentDocked { get { return ParentWhere(false); } }

        private DockableGroupPane ParentWhere(bool floating)
        {
            DockAreaPane area = DockAreaPane;
            if (m_parent == null || area == null || (area.DockedLocation == DockedLocation.Floating) != floating)
                return null;
            return m_parent;
        }

        public bool IsVisible
        {
            get
            {
                for (DockablePaneBase pane = this; pane != null; pane = pane.m_parent)
                    if (pane.m_closed)
                        return false;
                return Manager != null;
            }
        }

        public void Close()
        {
            m_closed = true;
            Changed();
        }

        public void Show()
        {
            for (DockablePaneBase pane = this; pane != null; pane = pane.m_parent)
                pane.m_closed = false;
            Changed();
        }

        public void Activate()
        {
            UltraDockManager manager = Manager;
            if (manager != null)
                manager.Activate(this);
        }

        /// <summary>Puts the pane into the group (where it already is, it keeps its place) and un-closes it.</summary>
        public void RepositionToGroup(DockableGroupPane group)
        {
            if (group != m_parent)
                group.Panes.Add(this);
            m_closed = false;
            Changed();
        }

        internal void Changed()
        {
            UltraDockManager manager = Manager;
            if (manager != null)
                manager.Sync();
        }
    }

    public class DockableControlPane : DockablePaneBase
    {
        private readonly Control m_control;

        public DockableControlPane(string key, string text, Control control)
        {
            Key = key;
            Text = text;
            m_control = control;
        }

        public Control Control { get { return m_control; } }
    }

    public class DockableGroupPane : DockablePaneBase
    {
        private readonly DockablePanesCollection m_panes;
        private ChildPaneStyle m_childPaneStyle;

        public DockableGroupPane() { m_panes = new DockablePanesCollection(this); }

        public DockablePanesCollection Panes { get { return m_panes; } }
        public ChildPaneStyle ChildPaneStyle { get { return m_childPaneStyle; } set { m_childPaneStyle = value; Changed(); } }

        /// <summary>Un-closes every pane below this one.</summary>
        public void ShowChildPanes()
        {
            foreach (DockablePaneBase pane in ControlAndGroupPanes())
                pane.m_closed = false;
            Changed();
        }

        internal IEnumerable<DockablePaneBase> ControlAndGroupPanes()
        {
            foreach (DockablePaneBase pane in m_panes)
            {
                yield return pane;
                DockableGroupPane group = pane as DockableGroupPane;
                if (group != null)
                    foreach (DockablePaneBase child in group.ControlAndGroupPanes())
                        yield return child;
            }
        }

        internal IEnumerable<DockableControlPane> ControlPanes()
        {
            foreach (DockablePaneBase pane in ControlAndGroupPanes())
                if (pane is DockableControlPane)
                    yield return (DockableControlPane)pane;
        }
    }

    /// <summary>The root of a pane tree: floating in its own window, or docked on a side of the manager's host form.</summary>
    public class DockAreaPane : DockableGroupPane
    {
        private readonly DockedLocation m_dockedLocation;
        internal Point m_floatingLocation;
        internal UltraDockManager m_manager;

        public DockAreaPane(DockedLocation dockedLocation) { m_dockedLocation = dockedLocation; }

        public DockedLocation DockedLocation { get { return m_dockedLocation; } }
        public Point FloatingLocation { get { return m_floatingLocation; } set { m_floatingLocation = value; Changed(); } }
    }

    public class DockablePanesCollection : IEnumerable<DockablePaneBase>
    {
        private readonly List<DockablePaneBase> m_list = new List<DockablePaneBase>();
        private readonly DockableGroupPane m_owner;

        internal DockablePanesCollection(DockableGroupPane owner) { m_owner = owner; }

        public int Count { get { return m_list.Count; } }
        public DockablePaneBase this[int index] { get { return m_list[index]; } }

        /// <summary>Adds the pane as the last child, taking it out of the group it was in.</summary>
        public void Add(DockablePaneBase pane)
        {
            if (pane.m_parent != null)
                pane.m_parent.Panes.m_list.Remove(pane);
            pane.m_parent = m_owner;
            m_list.Add(pane);
            m_owner.Changed();
        }

        public IEnumerator<DockablePaneBase> GetEnumerator() { return m_list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return m_list.GetEnumerator(); }
    }

    public class DockAreasCollection : IEnumerable<DockAreaPane>
    {
        private readonly List<DockAreaPane> m_list = new List<DockAreaPane>();
        private readonly UltraDockManager m_manager;

        internal DockAreasCollection(UltraDockManager manager) { m_manager = manager; }

        public int Count { get { return m_list.Count; } }
        public DockAreaPane this[int index] { get { return m_list[index]; } }
        /// <summary>The area with this Key, or null.</summary>
        public DockAreaPane this[string key] { get { return m_list.Find(area => area.Key == key); } }

        public void Add(DockAreaPane area)
        {
            area.m_manager = m_manager;
            m_list.Add(area);
            m_manager.Sync();
        }

        public IEnumerator<DockAreaPane> GetEnumerator() { return m_list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return m_list.GetEnumerator(); }
    }
}
