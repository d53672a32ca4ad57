// Stand-in for DevExpress (not the real suite): a text editor with buttons on its right.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A text box followed by one push button per entry of Properties.Buttons. A click raises
    /// Properties.ButtonClick and then <see cref="ButtonClick"/>, both with this editor as sender.
    /// </summary>
    public class ButtonEdit : TextEdit
    {
        private readonly List<Button> _buttons = new List<Button>();

        /// <summary>
        /// Creates a button editor with no buttons.
        /// </summary>
        public ButtonEdit()
            : base(new RepositoryItemButtonEdit(), false)
        {
            Properties.Buttons.Changed += (sender, e) => RebuildButtons();
        }

        public new RepositoryItemButtonEdit Properties
        {
            get { return (RepositoryItemButtonEdit)base.Properties; }
        }

        /// <summary>
        /// Raised when an editor button is clicked.
        /// </summary>
        public event ButtonPressedEventHandler ButtonClick;

        /// <summary>
        /// Clicks an editor button as the user would (also usable by tests).
        /// </summary>
        public void PerformClick(EditorButton button)
        {
            ButtonPressedEventArgs e = new ButtonPressedEventArgs(button);
            Properties.RaiseButtonClick(this, e);
            ButtonPressedEventHandler handler = ButtonClick;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        private void RebuildButtons()
        {
            foreach (Button old in _buttons)
            {
                Controls.Remove(old);
                old.Dispose();
            }
            _buttons.Clear();
            // Added after the text box, so they dock Right before the text box fills the rest;
            // the last one added ends up rightmost.
            foreach (EditorButton editorButton in Properties.Buttons)
            {
                Button button = new Button();
                button.Text = editorButton.GlyphText;
                button.Width = 24;
                button.Dock = DockStyle.Right;
                button.TabStop = false;
                button.Padding = Padding.Empty;
                button.Font = new Font(FontFamily.GenericSansSerif, 7f);
                button.Click += (sender, e) => PerformClick(editorButton);
                _buttons.Add(button);
                Controls.Add(button);
            }
        }
    }
}
