// Stand-in for the DevExpress RepositoryItem, RepositoryItemTextEdit, RepositoryItemMemoEdit, RepositoryItemCheckEdit, RepositoryItemPictureEdit and RepositoryItemProgressBar types, written from this program's calls.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// The settings of an editor. An editor owns one; a grid column can use one as its in-place editor.
    /// Settings that the editor shows call back to the owning editor when they change.
    /// </summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        private readonly AppearanceObject appearanceReadOnly = new AppearanceObject();
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        private readonly FormatInfo displayFormat = new FormatInfo();
        private readonly FormatInfo editFormat = new FormatInfo();
        private bool readOnly;
        private int initCount;

        internal BaseEdit OwnerEdit { get; set; }

        public string Name { get; set; }
        public AppearanceObject Appearance { get { return appearance; } }
        public AppearanceObject AppearanceReadOnly { get { return appearanceReadOnly; } }
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public FormatInfo DisplayFormat { get { return displayFormat; } }
        public FormatInfo EditFormat { get { return editFormat; } }
        /// <summary>
        /// BorderStyle, AllowFocused, AccessibleName and NullText are only stored. Unlike ReadOnly,
        /// setting them never calls OnPropertiesChanged, so the owning editor is not told of the
        /// change, whereas DevExpress updates the editor when these settings change.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }
        public bool AllowFocused { get; set; }
        public string AccessibleName { get; set; }
        public string NullText { get; set; }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; OnPropertiesChanged(); }
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            OnPropertiesChanged();
        }

        /// <summary>Tells the owning editor that a shown setting changed.</summary>
        protected void OnPropertiesChanged()
        {
            if (initCount == 0 && OwnerEdit != null) OwnerEdit.OnPropertiesChanged();
        }

        /// <summary>Makes an editor that uses this item as its settings (for in-place editing).</summary>
        internal BaseEdit CreateEditor()
        {
            BaseEdit edit = CreateEditorCore();
            edit.UseProperties(this);
            return edit;
        }

        internal virtual BaseEdit CreateEditorCore()
        {
            return new BaseEdit();
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private readonly MaskProperties mask = new MaskProperties();
        private int maxLength;
        private bool useSystemPasswordChar;

        public MaskProperties Mask { get { return mask; } }
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }

        public int MaxLength
        {
            get { return maxLength; }
            set { maxLength = value; OnPropertiesChanged(); }
        }

        public bool UseSystemPasswordChar
        {
            get { return useSystemPasswordChar; }
            set { useSystemPasswordChar = value; OnPropertiesChanged(); }
        }

        internal override BaseEdit CreateEditorCore()
        {
            return new TextEdit();
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        private ScrollBars scrollBars = ScrollBars.Vertical;

        public ScrollBars ScrollBars
        {
            get { return scrollBars; }
            set { scrollBars = value; OnPropertiesChanged(); }
        }

        internal override BaseEdit CreateEditorCore()
        {
            return new MemoEdit();
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = string.Empty;

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? string.Empty; OnPropertiesChanged(); }
        }

        internal override BaseEdit CreateEditorCore()
        {
            return new CheckEdit();
        }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode sizeMode;

        public PictureSizeMode SizeMode
        {
            get { return sizeMode; }
            set { sizeMode = value; OnPropertiesChanged(); }
        }

        public double ZoomAccelerationFactor { get; set; }
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public bool ShowMenu { get; set; }

        internal override BaseEdit CreateEditorCore()
        {
            return new PictureEdit();
        }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        private int minimum;
        private int maximum = 100;
        private int step = 10;

        public int Minimum
        {
            get { return minimum; }
            set { minimum = value; OnPropertiesChanged(); }
        }

        public int Maximum
        {
            get { return maximum; }
            set { maximum = value; OnPropertiesChanged(); }
        }

        public int Step
        {
            get { return step; }
            set { step = value; OnPropertiesChanged(); }
        }

        public bool PercentView { get; set; }
        public bool ShowTitle { get; set; }
        public ProgressViewStyle ProgressViewStyle { get; set; }

        internal override BaseEdit CreateEditorCore()
        {
            return new ProgressBarControl();
        }
    }
}
