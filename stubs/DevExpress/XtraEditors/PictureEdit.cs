// Stand-in for the DevExpress PictureEdit and ProgressBarControl types, written from this program's calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>An image editor on a PictureBox. EditValue is the Image (image bytes are read into an Image).</summary>
    public class PictureEdit : BaseEdit
    {
        public PictureEdit()
        {
            OnPropertiesChanged();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }

        public Image Image
        {
            get { return Box.Image; }
            set { EditValue = value; }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                byte[] bytes = value as byte[];
                if (bytes != null)
                {
                    value = bytes.Length == 0 ? null : Image.FromStream(new MemoryStream(bytes));
                }
                if (value is DBNull) value = null;
                base.EditValue = value;
            }
        }

        private PictureBox Box { get { return (PictureBox)InnerControl; } }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemPictureEdit();
        }

        protected override Control CreateInnerControl()
        {
            return new PictureBox();
        }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            PictureBox b = InnerControl as PictureBox;
            if (b == null) return;
            // Every mode other than Stretch and Squeeze shows the image unscaled in this stub,
            // whereas DevExpress Zoom scales it to fit and keeps its proportions. Squeeze maps to
            // Zoom here, so a small image is also enlarged, whereas DevExpress Squeeze only
            // shrinks images larger than the editor.
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Stretch: b.SizeMode = PictureBoxSizeMode.StretchImage; break;
                case PictureSizeMode.Squeeze: b.SizeMode = PictureBoxSizeMode.Zoom; break;
                default: b.SizeMode = PictureBoxSizeMode.Normal; break;
            }
        }

        protected override void ShowEditValue(object value)
        {
            Box.Image = value as Image;
        }
    }

    /// <summary>A progress bar on a ProgressBar; Position is the shown value.</summary>
    public class ProgressBarControl : BaseEdit
    {
        public ProgressBarControl()
        {
            OnPropertiesChanged();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemProgressBar Properties { get { return (RepositoryItemProgressBar)base.Properties; } }

        public int Position
        {
            get { return Bar.Value; }
            set { EditValue = value; }
        }

        private ProgressBar Bar { get { return (ProgressBar)InnerControl; } }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemProgressBar();
        }

        protected override Control CreateInnerControl()
        {
            return new ProgressBar();
        }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            ProgressBar b = InnerControl as ProgressBar;
            if (b == null) return;
            RepositoryItemProgressBar p = Properties;
            b.Minimum = Math.Min(p.Minimum, p.Maximum);
            b.Maximum = Math.Max(p.Minimum, p.Maximum);
            b.Step = p.Step;
            ShowEditValue(EditValue);
        }

        protected override void ShowEditValue(object value)
        {
            ProgressBar b = Bar;
            int v = value == null || value is DBNull ? b.Minimum : Convert.ToInt32(value);
            b.Value = Math.Max(b.Minimum, Math.Min(b.Maximum, v));
        }
    }
}
