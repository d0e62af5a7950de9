// Stand-in for the DevExpress MaskProperties type, written from this program's calls.
namespace DevExpress.XtraEditors.Mask
{
    public class MaskProperties
    {
        private string editMask = string.Empty;

        public string EditMask
        {
            get { return editMask; }
            set { editMask = value ?? string.Empty; }
        }

        public bool UseMaskAsDisplayFormat { get; set; }
    }
}
