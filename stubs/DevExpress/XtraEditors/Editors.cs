// Stand-in for DevExpress (commercial, not served): standalone editors on Windows Forms text boxes and combo boxes.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>Something that styles editors (the layout control).</summary>
    public interface IStyleController { }

    /// <summary>A text box. EditValue follows Text (and Text follows EditValue).</summary>
    public class TextEdit : Control
    {
        protected readonly Control Editor;
        readonly RepositoryItemTextEdit properties;
        object editValue;
        bool updating;

        public TextEdit() : this(new RepositoryItemTextEdit(), new TextBox()) { }

        protected TextEdit(RepositoryItemTextEdit properties, Control editor)
        {
            this.properties = properties;
            Editor = editor;
            editor.Dock = DockStyle.Fill;
            Controls.Add(editor);
            editor.TextChanged += (s, e) =>
            {
                if (!updating) SetEditValue(ParseText(editor.Text), false);
                OnTextChanged(e);
            };
            editor.Validated += (s, e) => { if (editValue != null) ShowValue(); };
            Size = new Size(100, 24);
        }

        public RepositoryItemTextEdit Properties => properties;
        /// <summary>
        /// The style controller is only stored in this stub; in the library it applies its
        /// appearance to the editor.
        /// </summary>
        public IStyleController StyleController { get; set; }

        public override string Text
        {
            get => Editor?.Text ?? "";
            set => Editor.Text = value;
        }

        public object EditValue
        {
            get => editValue;
            set => SetEditValue(value, true);
        }

        public event EventHandler EditValueChanged
        {
            add => properties.EditValueChanged += value;
            remove => properties.EditValueChanged -= value;
        }

        protected virtual object ParseText(string text) => text;

        protected virtual string FormatValue(object value) => value == null || value is DBNull ? "" : Convert.ToString(value);

        void ShowValue()
        {
            updating = true;
            try { Editor.Text = FormatValue(editValue); }
            finally { updating = false; }
        }

        void SetEditValue(object value, bool updateText)
        {
            bool changed = !Equals(editValue, value);
            editValue = value;
            if (updateText) ShowValue();
            if (changed) properties.RaiseEditValueChanged(this);
        }
    }

    /// <summary>A text box with buttons at its right; pressing one raises ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        readonly Panel buttonPanel = new Panel { Dock = DockStyle.Right, Width = 0 };

        public ButtonEdit() : this(new RepositoryItemButtonEdit()) { }

        protected ButtonEdit(RepositoryItemButtonEdit properties) : base(properties, new TextBox())
        {
            Controls.Add(buttonPanel);
            properties.Buttons.Changed += CreateButtons;
            CreateButtons();
        }

        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        public event ButtonPressedEventHandler ButtonClick
        {
            add => Properties.ButtonClick += value;
            remove => Properties.ButtonClick -= value;
        }

        /// <summary>Presses the button as the user does.</summary>
        public void PerformClick(EditorButton button) => OnButtonPressed(button);

        protected virtual void OnButtonPressed(EditorButton button) => Properties.RaiseButtonClick(this, button);

        void CreateButtons()
        {
            buttonPanel.Controls.Clear();
            foreach (EditorButton b in Properties.Buttons)
            {
                var button = new Button { Dock = DockStyle.Right, Width = 22, TabStop = false };
                string glyph = b.Kind == ButtonPredefines.Combo ? "▼" : "…";
                button.Paint += (s, e) => TextRenderer.DrawText(e.Graphics, glyph, button.Font, button.ClientRectangle, button.ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
                button.Click += (s, e) => OnButtonPressed(b);
                buttonPanel.Controls.Add(button);
            }
            buttonPanel.Width = 22 * Properties.Buttons.Count;
        }
    }

    /// <summary>A date typed or picked from a calendar; Text uses DisplayFormat (yyyy-MM-dd).</summary>
    public class DateEdit : ButtonEdit
    {
        public DateEdit() : base(new RepositoryItemDateEdit()) { }

        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;

        /// <summary>
        /// When no format string is set, this stub shows yyyy-MM-dd, while the library falls back
        /// to the culture's short date pattern.
        /// </summary>
        string Format => string.IsNullOrEmpty(Properties.DisplayFormat.FormatString) ? "yyyy-MM-dd" : Properties.DisplayFormat.FormatString;

        protected override object ParseText(string text) => DateTime.TryParse(text, out DateTime d) ? (object)d : null;

        protected override string FormatValue(object value) => value is DateTime d ? d.ToString(Format) : base.FormatValue(value);

        protected override void OnButtonPressed(EditorButton button)
        {
            var calendar = new MonthCalendar { MaxSelectionCount = 1 };
            if (EditValue is DateTime d) calendar.SetDate(d);
            var drop = new ToolStripDropDown { Padding = Padding.Empty };
            drop.Items.Add(new ToolStripControlHost(calendar) { Margin = Padding.Empty, Padding = Padding.Empty });
            calendar.DateSelected += (s, e) => { EditValue = e.Start.Date; drop.Close(); };
            drop.Closed += (s, e) => drop.Dispose();
            drop.Show(this, new Point(0, Height));
        }
    }

    /// <summary>Free text with Properties.Items offered in a drop-down list.</summary>
    public class ComboBoxEdit : TextEdit
    {
        public ComboBoxEdit() : base(new RepositoryItemComboBox(), new ComboBox { DropDownStyle = ComboBoxStyle.DropDown })
        {
            var combo = (ComboBox)Editor;
            combo.HandleCreated += (s, e) =>
            {
                // Items are copied into the combo only once, when its handle is created. Items
                // added to Properties.Items after that never appear, unlike the library, which
                // lists the current items each time the drop-down opens.
                if (combo.Items.Count == Properties.Items.Count) return;
                string text = combo.Text;
                combo.Items.Clear();
                combo.Items.AddRange(Properties.Items.ToArray());
                combo.Text = text;
            };
        }

        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
    }

    /// <summary>A numeric text box; EditValue is a decimal (0 at start).</summary>
    public class CalcEdit : TextEdit
    {
        /// <summary>
        /// This stub has no calculator popup or drop button, only a key filter on the text box; the
        /// library's CalcEdit opens a calculator.
        /// </summary>
        public CalcEdit() : base(new RepositoryItemCalcEdit(), new TextBox { TextAlign = HorizontalAlignment.Right })
        {
            Editor.KeyPress += (s, e) =>
            {
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && ".-".IndexOf(e.KeyChar) < 0) e.Handled = true;
            };
            EditValue = 0m;
        }

        public new RepositoryItemCalcEdit Properties => (RepositoryItemCalcEdit)base.Properties;

        protected override object ParseText(string text) =>
            decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal d) ? (object)d : null;
    }

    /// <summary>A lookup editor: text plus a drop button; Properties.View is the lookup grid.</summary>
    public class SearchLookUpEdit : ButtonEdit
    {
        /// <summary>
        /// Pressing this stub's button only raises ButtonClick. The library opens a popup grid with
        /// a search box built from Properties.View.
        /// </summary>
        public SearchLookUpEdit() : base(new RepositoryItemSearchLookUpEdit()) { }

        public new RepositoryItemSearchLookUpEdit Properties => (RepositoryItemSearchLookUpEdit)base.Properties;
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { BorderStyle = BorderStyle.FixedSingle; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Two side-by-side panels; Panel1 keeps its width (SplitterPosition) on resize.</summary>
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        int splitterPosition = -1;

        public SplitContainerControl() { FixedPanel = FixedPanel.Panel1; }

        public int SplitterPosition
        {
            get => SplitterDistance;
            set { splitterPosition = value; ApplySplitterPosition(); }
        }

        void ApplySplitterPosition()
        {
            if (splitterPosition < 0 || Width <= splitterPosition + Panel2MinSize + SplitterWidth) return;
            try { SplitterDistance = splitterPosition; splitterPosition = -1; }
            catch (Exception) { }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            ApplySplitterPosition();
        }

        public new void BeginInit() { }
        public new void EndInit() => ApplySplitterPosition();
    }
}
