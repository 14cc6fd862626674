// Stand-in for DevExpress (commercial, not served): editor settings shared by standalone editors and grid columns.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public event EventHandler EditValueChanged;

        internal void RaiseEditValueChanged(object editor) => EditValueChanged?.Invoke(editor, EventArgs.Empty);

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public MaskProperties Mask { get; } = new MaskProperties();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public string NullText { get; set; } = "";
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        /// <summary>
        /// The list starts empty in this stub, so an editor shows only the buttons added through
        /// AddRange. In the library, button editors start with one default button.
        /// </summary>
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public event ButtonPressedEventHandler ButtonClick;

        /// <summary>Presses the button as the user does: raises ButtonClick.</summary>
        public void PerformClick(EditorButton button) => RaiseButtonClick(this, button);

        internal void RaiseButtonClick(object editor, EditorButton button) =>
            ButtonClick?.Invoke(editor, new ButtonPressedEventArgs(button));
    }

    /// <summary>Editors whose button opens a popup; in a grid they are plain text cells.</summary>
    public class RepositoryItemPopupBase : RepositoryItemButtonEdit { }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemButtonEdit CalendarTimeProperties { get; } = new RepositoryItemButtonEdit();
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public List<object> Items { get; } = new List<object>();
    }

    public class RepositoryItemCalcEdit : RepositoryItemPopupBase { }

    public class RepositoryItemImageEdit : RepositoryItemPopupBase { }

    public class RepositoryItemPictureEdit : RepositoryItem { }

    public class RepositoryItemGridLookUpEdit : RepositoryItemPopupBase
    {
        public GridView View { get; set; }
    }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEdit
    {
        public Size PopupFormSize { get; set; }
    }
}
