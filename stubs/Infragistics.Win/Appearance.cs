// Stand-in for the Infragistics dock manager (namespace Infragistics.Win), written from how CE99 calls it:
// the caption look settings and the property-change notification that CE99's handler reads.
using System;
using System.Drawing;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }

    public class FontData
    {
        public float SizeInPoints { get; set; }
        public DefaultableBoolean Bold { get; set; }
    }

    public class Appearance
    {
        private readonly FontData m_fontData = new FontData();

        public FontData FontData { get { return m_fontData; } }
        public Color ForeColor { get; set; }
    }

    /// <summary>One link of a change notification: what changed (PropId) on which object (Source), and the change that caused it (Trigger).</summary>
    public class PropChangeInfo
    {
        public PropChangeInfo(object source, object propId, PropChangeInfo trigger)
        {
            Source = source;
            PropId = propId;
            Trigger = trigger;
        }

        public object Source { get; private set; }
        public object PropId { get; private set; }
        public PropChangeInfo Trigger { get; private set; }
    }

    public class PropertyChangedEventArgs : EventArgs
    {
        public PropertyChangedEventArgs(PropChangeInfo changeInfo) { ChangeInfo = changeInfo; }

        public PropChangeInfo ChangeInfo { get; private set; }
    }

    public delegate void PropertyChangedEventHandler(object sender, PropertyChangedEventArgs e);
}
