// Stand-in for DevExpress (not the real suite): the grid control hosting a DataGridView.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Shows its <see cref="DataSource"/> (a list of objects or a DataTable) through its
    /// <see cref="MainView"/>.
    /// </summary>
    public class GridControl : Control, ISupportInitialize
    {
        private object _dataSource;
        private BaseView _mainView;

        /// <summary>
        /// Creates an empty grid.
        /// </summary>
        public GridControl()
        {
            Grid = new DataGridView();
            Grid.Dock = DockStyle.Fill;
            Grid.VirtualMode = true;
            Grid.AllowUserToAddRows = false;
            Grid.AllowUserToDeleteRows = false;
            Grid.AllowUserToOrderColumns = false;
            Grid.AllowUserToResizeRows = false;
            Grid.MultiSelect = false;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Grid.BackgroundColor = SystemColors.Window;
            Controls.Add(Grid);
            ViewCollection = new ViewCollection();
        }

        /// <summary>
        /// The data: a List of objects (cells edit their properties) or a DataTable.
        /// </summary>
        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                if (_mainView != null)
                {
                    _mainView.OnDataSourceChanged();
                }
            }
        }

        /// <summary>
        /// The view that presents the data.
        /// </summary>
        public BaseView MainView
        {
            get { return _mainView; }
            set
            {
                _mainView = value;
                if (value != null)
                {
                    value.GridControl = this;
                }
            }
        }

        /// <summary>
        /// The views of the grid.
        /// </summary>
        public ViewCollection ViewCollection { get; private set; }

        internal DataGridView Grid { get; private set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>
    /// The views of a grid control.
    /// </summary>
    public class ViewCollection : Collection<BaseView>
    {
        internal ViewCollection()
        {
        }

        public void AddRange(BaseView[] views)
        {
            foreach (BaseView view in views)
            {
                Add(view);
            }
        }
    }
}
