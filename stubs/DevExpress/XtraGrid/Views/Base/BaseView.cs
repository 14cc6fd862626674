// Stand-in for DevExpress (commercial, not served): the base of grid views and the view events' arguments.
using System;
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }
        internal bool Initializing { get; private set; }

        public void BeginInit() => Initializing = true;

        public void EndInit()
        {
            Initializing = false;
            Bind();
        }

        /// <summary>Becomes the view shown by this control.</summary>
        internal abstract void Attach(GridControl control);

        /// <summary>Shows the control's DataSource (again).</summary>
        internal abstract void Bind();
    }

    /// <summary>Options whose change the view applies at once.</summary>
    public abstract class ViewOptions
    {
        internal Action Changed;

        protected void Set<T>(ref T field, T value)
        {
            field = value;
            Changed?.Invoke();
        }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    /// <summary>Asks for (IsGetData) the value of an unbound column's cell; the handler sets Value.</summary>
    public class CustomColumnDataEventArgs : EventArgs
    {
        internal CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex)
        {
            Column = column;
            ListSourceRowIndex = listSourceRowIndex;
        }

        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public bool IsGetData => true;
        public object Value { get; set; }
    }

    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);
}
