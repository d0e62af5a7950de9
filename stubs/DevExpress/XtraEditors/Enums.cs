// Stand-in for the DevExpress.XtraEditors enum types, written from this program's calls.
namespace DevExpress.XtraEditors
{
    public enum FindMode { Default, Always }

    public enum ImageAlignToText { None, LeftCenter }

    public enum ImageLocation { Default, TopCenter, MiddleCenter, MiddleLeft, MiddleRight, LeftCenter }

    public enum MessageBeepSound { None }

    public enum PopupCloseMode { Normal, Cancel }

    public enum TileControlLayoutMode { Default, List, Table }

    public enum TileControlScrollMode { Default, ScrollButtons }

    public enum TileItemBorderVisibility { Auto, Always, Never }

    public enum TileItemCheckMode { None, Single }

    public enum TileItemContentAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }

    public enum TileItemContentAnimationType { Default, Fade, ScrollTop, RandomSegmentedFade }

    public enum TileItemImageScaleMode { Default, NoScale, ZoomInside, Squeeze }

    public enum TileItemSize { Default, Medium, Wide, Large }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum AutoSlide { None, Forward }

    public enum BorderStyles { Default, NoBorder, Style3D }

    /// <summary>
    /// This enum lists only the kinds this program uses; DevExpress's ButtonPredefines has more,
    /// such as Close, Plus, Search and Clear.
    /// </summary>
    public enum ButtonPredefines { Combo, Glyph, Down, Delete, Minus, Redo, Ellipsis }

    public enum CameraMenuItemVisibility { Auto }

    public enum ExceptionMode { Default, DisplayError }

    public enum PictureSizeMode { Clip, Stretch, Squeeze }

    public enum ProgressViewStyle { Solid, Broken }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
}

namespace DevExpress.XtraEditors.Repository
{
    public enum CalendarView { Default, TouchUI }
}
