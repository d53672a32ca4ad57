// Stand-in for DevExpress (not the real suite): tree list columns.
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace DevExpress.XtraTreeList.Columns
{
    /// <summary>
    /// A tree list column; used as the key of node values.
    /// </summary>
    public class TreeListColumn : Component
    {
        public string Caption { get; set; }

        public string FieldName { get; set; }

        public string Name { get; set; }

        public bool Visible { get; set; }

        public int VisibleIndex { get; set; } = -1;

        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
    }

    /// <summary>Column options.</summary>
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
    }

    /// <summary>
    /// The columns of a tree list.
    /// </summary>
    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        internal TreeListColumnCollection()
        {
        }

        public void AddRange(TreeListColumn[] columns)
        {
            foreach (TreeListColumn column in columns)
            {
                Add(column);
            }
        }
    }
}
