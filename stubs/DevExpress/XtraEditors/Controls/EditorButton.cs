// Stand-in for DevExpress (commercial, not served): editor buttons and their press event.
using System;
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Ellipsis, Combo }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        /// <summary>
        /// Kind is internal and read-only here, while in the library EditorButton.Kind is public
        /// and settable.
        /// </summary>
        internal ButtonPredefines Kind { get; }
    }

    public class EditorButtonCollection : IEnumerable<EditorButton>
    {
        readonly List<EditorButton> list = new List<EditorButton>();
        internal event Action Changed;

        public int Count => list.Count;
        public EditorButton this[int index] => list[index];

        public void AddRange(EditorButton[] buttons)
        {
            list.AddRange(buttons);
            Changed?.Invoke();
        }

        public IEnumerator<EditorButton> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}
