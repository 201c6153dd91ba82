// Stand-in for the DevExpress grid lookup editors (SearchLookUpEdit, GridLookUpEdit), their repository items and the grid view they show.
using System.Collections.ObjectModel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        public string FieldName { get; set; }
    }

    public class GridColumnCollection : Collection<GridColumn> { }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>The grid shown in the drop-down of a grid lookup editor.</summary>
    public class GridView
    {
        public GridColumnCollection Columns { get; } = new GridColumnCollection();
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        public string DisplayMember { get; set; }
        public GridView View { get; } = new GridView();
    }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEditBase { }

    public class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase { }
}

namespace DevExpress.XtraEditors
{
    public class GridLookUpEditBase : ButtonEdit { }

    public class SearchLookUpEdit : GridLookUpEditBase { }

    public class GridLookUpEdit : GridLookUpEditBase { }
}
