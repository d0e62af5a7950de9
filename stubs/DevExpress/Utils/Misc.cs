// Stand-in for the DevExpress ContextItemClickEventArgs, BehaviorManager and GraphicsCache types, written from this program's calls.
using System;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    public class ContextItemClickEventArgs : EventArgs
    {
    }
}

namespace DevExpress.Utils.Behaviors
{
    public class BehaviorManager : Component, ISupportInitialize
    {
        public BehaviorManager()
        {
        }

        public BehaviorManager(IContainer container)
        {
            if (container != null) container.Add(this);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.Utils.Drawing
{
    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics graphics)
        {
            Graphics = graphics;
        }

        public Graphics Graphics { get; private set; }

        // The graphics belongs to the caller, so there is nothing to release.
        public void Dispose()
        {
        }
    }

    public enum ImageLayoutMode { Default, Stretch, ZoomInside, Squeeze }
}

namespace DevExpress.Utils.Menu
{
    internal class UtilsMenuNamespaceMarker
    {
    }
}
