// Stand-in for the DevExpress barcode generator types (Code128, Code39, EAN128, EAN13, EAN8), written from this program's calls.
namespace DevExpress.XtraPrinting.BarCode
{
    // The symbology only names the code; no bars are drawn.
    public abstract class BarCodeGenerator
    {
        public abstract string Name { get; }
    }

    public class Code128Generator : BarCodeGenerator
    {
        public override string Name { get { return "Code128"; } }
    }

    public class Code39Generator : BarCodeGenerator
    {
        public override string Name { get { return "Code39"; } }
    }

    public class EAN128Generator : BarCodeGenerator
    {
        public override string Name { get { return "EAN128"; } }
    }

    public class EAN13Generator : BarCodeGenerator
    {
        public override string Name { get { return "EAN13"; } }
    }

    public class EAN8Generator : BarCodeGenerator
    {
        public override string Name { get { return "EAN8"; } }
    }
}
