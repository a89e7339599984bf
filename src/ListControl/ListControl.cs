using Common._3dpControl;

namespace ListControl
{
    /// <summary>
    /// A list laid out in rows and columns.
    /// </summary>
    public class ListControl : ControlBase
    {
        public OwnBuilt.UI.List.List.Style Style { get; set; }

        public OwnBuilt.UI.List.List.InputType InputType { get; set; }

        public OwnBuilt.UI.List.List.RowType Row { get; set; }

        public OwnBuilt.UI.List.List.ColumnType Column { get; set; }

        public int RowNum { get; set; }

        public int ColumnNum { get; set; }
    }
}
