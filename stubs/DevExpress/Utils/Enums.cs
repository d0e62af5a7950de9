// Stand-in for the DevExpress.Utils enum types, written from this program's calls.
namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }

    public enum FormatType { None, Numeric, DateTime, Custom }

    public enum GroupElementLocation { Default, BeforeText, AfterText }

    public enum HorzAlignment { Default, Near, Center, Far }

    public enum VertAlignment { Default, Top, Center, Bottom }

    public enum Locations { Default, Left, Top, Right, Bottom }

    public enum WordWrap { Default, Wrap, NoWrap }
}
