// Stand-in for DevExpress (commercial, not served): the layout control. Controls keep their designer
// Location and Size; each item's caption is shown as a label left of its control.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, Custom }

    public class LayoutControl : Control, ISupportInitialize, IStyleController
    {
        bool arranged;

        public LayoutControlGroup Root { get; set; }
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        public void BeginInit() { }
        public void EndInit() => Arrange();

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Arrange();
        }

        static IEnumerable<BaseLayoutItem> AllItems(LayoutControlGroup group) =>
            group.Items.SelectMany(i => i is LayoutControlGroup g ? AllItems(g) : new[] { i });

        /// <summary>Hides items with Visibility Never; puts each caption left of its control, moving the
        /// control right (and narrowing it) only when the caption needs more than its TextSize.</summary>
        void Arrange()
        {
            // Layout runs once, at EndInit or control creation; resizing the control later moves
            // nothing, unlike DevExpress, which stretches and re-arranges its items to fit.
            if (arranged || Root == null) return;
            arranged = true;
            int gap = Root.OptionsItemText.TextToControlDistance;
            foreach (LayoutControlItem item in AllItems(Root).OfType<LayoutControlItem>())
            {
                Control c = item.Control;
                if (c == null) continue;
                if (item.Visibility == LayoutVisibility.Never) { c.Visible = false; continue; }
                if (!item.TextVisible || string.IsNullOrEmpty(item.Text)) continue;
                // Each caption goes left of its control whatever TextLocation says, and groups
                // draw no caption or border here, unlike DevExpress.
                var label = new Label { Text = item.Text, AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
                Controls.Add(label);
                int width = Math.Max(item.TextSize.Width, label.PreferredWidth);
                int x = Math.Max(0, c.Left - gap - item.TextSize.Width);
                int shift = x + width + gap - c.Left;
                if (shift > 0) c.SetBounds(c.Left + shift, c.Top, Math.Max(20, c.Width - shift), c.Height);
                label.SetBounds(x, c.Top, width, c.Height);
            }
        }
    }

    public class OptionsCustomizationForm
    {
        public Rectangle? DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public class OptionsItemText
    {
        public int TextToControlDistance { get; set; } = 5;
    }

    public class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public string Text { get; set; } = "";
        public string CustomizationFormText { get; set; } = "";
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public DevExpress.XtraLayout.Utils.Padding Padding { get; set; }
        public Size TextSize { get; set; }
        public bool TextVisible { get; set; } = true;
        public Locations TextLocation { get; set; }
        public LayoutVisibility Visibility { get; set; }
        public bool AllowHotTrack { get; set; } = true;

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
    }

    public class EmptySpaceItem : BaseLayoutItem { }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public List<BaseLayoutItem> Items { get; } = new List<BaseLayoutItem>();
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; } = DefaultBoolean.Default;
        public bool GroupBordersVisible { get; set; } = true;
    }
}
