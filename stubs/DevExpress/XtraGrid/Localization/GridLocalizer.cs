// Stand-in for the DevExpress GridLocalizer and GridStringId types, written from this program's calls.
namespace DevExpress.XtraGrid.Localization
{
    public enum GridStringId { EditFormUpdateButton, EditFormCancelButton }

    /// <summary>The texts the grid shows (the edit form's button captions).</summary>
    public class GridLocalizer
    {
        private static GridLocalizer active = new GridLocalizer();

        public static GridLocalizer Active
        {
            get { return active; }
            set { active = value ?? new GridLocalizer(); }
        }

        public virtual string GetLocalizedString(GridStringId id)
        {
            switch (id)
            {
                case GridStringId.EditFormUpdateButton: return "Update";
                case GridStringId.EditFormCancelButton: return "Cancel";
                default: return id.ToString();
            }
        }
    }
}
