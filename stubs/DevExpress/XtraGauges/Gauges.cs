// Stand-in for the DevExpress gauge types (GaugeControl, LinearGauge, LinearScaleComponent, LinearScaleStateIndicatorComponent, ScaleIndicatorState, PointF2D, SolidBrushObject ...), written from this program's calls.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraGauges.Base;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Drawing;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Win.Gauges.Linear;

namespace DevExpress.XtraGauges
{
    internal class GaugesNamespaceMarker
    {
    }
}

namespace DevExpress.XtraGauges.Base
{
    public interface IGauge
    {
        string Name { get; set; }
    }
}

namespace DevExpress.XtraGauges.Core.Base
{
    public struct PointF2D
    {
        public PointF2D(float x, float y)
        {
            X = x;
            Y = y;
        }

        public float X { get; set; }
        public float Y { get; set; }
    }
}

namespace DevExpress.XtraGauges.Core.Drawing
{
    /// <summary>
    /// SolidBrushObject only keeps its color text in this stub, whereas the DevExpress class reads
    /// a color from that text and paints with a brush of that color.
    /// </summary>
    public class SolidBrushObject
    {
        public SolidBrushObject(string colorSpec)
        {
            ColorSpec = colorSpec;
        }

        public string ColorSpec { get; private set; }
    }

    public class BaseShapeAppearance
    {
        public SolidBrushObject BorderBrush { get; set; }
        public SolidBrushObject ContentBrush { get; set; }
    }

    public class BaseTextAppearance
    {
        public SolidBrushObject TextBrush { get; set; }
    }
}

namespace DevExpress.XtraGauges.Core.Model
{
    public enum StateIndicatorShapeType { Default, UpArrow, VerticalTriangle }

    public enum TickmarkShapeType { Default, Line2, Line5 }

    public interface IIndicatorState
    {
        string Name { get; set; }
    }

    public class ScaleIndicatorState : IIndicatorState
    {
        public string Name { get; set; }
        public StateIndicatorShapeType ShapeType { get; set; }
        public float IntervalLength { get; set; }
        public float StartValue { get; set; }
    }

    public class MajorTickmark
    {
        public string FormatString { get; set; }
        public float ShapeOffset { get; set; }
        public TickmarkShapeType ShapeType { get; set; }
        public bool ShowText { get; set; }
        public bool ShowTick { get; set; }
        public float TextOffset { get; set; }
    }

    public class MinorTickmark
    {
        public float ShapeOffset { get; set; }
        public TickmarkShapeType ShapeType { get; set; }
        public bool ShowTick { get; set; }
    }
}

namespace DevExpress.XtraGauges.Win
{
    public class GaugeCollection : List<IGauge>
    {
    }

    /// <summary>
    /// This GaugeControl paints none of its Gauges, and it only stores AutoLayout and BorderStyle
    /// without acting on them; the DevExpress control draws each gauge and arranges them itself
    /// when AutoLayout is set.
    /// </summary>
    public class GaugeControl : Control
    {
        private readonly GaugeCollection gauges = new GaugeCollection();
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();

        public GaugeControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public GaugeCollection Gauges { get { return gauges; } }
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public bool AutoLayout { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
    }
}

namespace DevExpress.XtraGauges.Win.Gauges.Linear
{
    public class LinearScaleComponent : Component, ISupportInitialize
    {
        private readonly BaseShapeAppearance appearanceMajorTickmark = new BaseShapeAppearance();
        private readonly BaseShapeAppearance appearanceMinorTickmark = new BaseShapeAppearance();
        private readonly BaseTextAppearance appearanceTickmarkText = new BaseTextAppearance();
        private readonly MajorTickmark majorTickmark = new MajorTickmark();
        private readonly MinorTickmark minorTickmark = new MinorTickmark();

        public string Name { get; set; }
        public float Value { get; set; }
        public float MinValue { get; set; }
        public float MaxValue { get; set; }
        public float CustomLogarithmicBase { get; set; }
        public PointF2D StartPoint { get; set; }
        public PointF2D EndPoint { get; set; }
        public int MajorTickCount { get; set; }
        public int MinorTickCount { get; set; }
        public MajorTickmark MajorTickmark { get { return majorTickmark; } }
        public MinorTickmark MinorTickmark { get { return minorTickmark; } }
        public BaseShapeAppearance AppearanceMajorTickmark { get { return appearanceMajorTickmark; } }
        public BaseShapeAppearance AppearanceMinorTickmark { get { return appearanceMinorTickmark; } }
        public BaseTextAppearance AppearanceTickmarkText { get { return appearanceTickmarkText; } }

        /// <summary>
        /// These init methods are empty here, as they are in the other two components; in
        /// DevExpress, BeginInit and EndInit bracket a batch of property changes so the component
        /// applies them once, at EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class LinearScaleStateIndicatorComponent : Component, ISupportInitialize
    {
        private readonly List<IIndicatorState> states = new List<IIndicatorState>();

        public string Name { get; set; }
        public PointF2D Center { get; set; }
        public SizeF Size { get; set; }
        public int ZOrder { get; set; }
        public LinearScaleComponent IndicatorScale { get; set; }
        public List<IIndicatorState> States { get { return states; } }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class LinearGauge : Component, ISupportInitialize, IGauge
    {
        private readonly List<LinearScaleComponent> scales = new List<LinearScaleComponent>();
        private readonly List<LinearScaleStateIndicatorComponent> indicators = new List<LinearScaleStateIndicatorComponent>();

        public string Name { get; set; }
        public Rectangle Bounds { get; set; }
        public List<LinearScaleComponent> Scales { get { return scales; } }
        public List<LinearScaleStateIndicatorComponent> Indicators { get { return indicators; } }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraGauges.Win.Base
{
    internal class GaugesWinBaseNamespaceMarker
    {
    }
}

namespace DevExpress.XtraGauges.Win.Gauges.Circular
{
    internal class GaugesCircularNamespaceMarker
    {
    }
}

namespace DevExpress.XtraGauges.Win.Gauges.Digital
{
    internal class GaugesDigitalNamespaceMarker
    {
    }
}

namespace DevExpress.XtraGauges.Win.Gauges.State
{
    internal class GaugesStateNamespaceMarker
    {
    }
}
