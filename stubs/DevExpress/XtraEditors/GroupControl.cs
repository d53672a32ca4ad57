// Stand-in for DevExpress (not the real suite): a captioned panel with header buttons.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors.ButtonPanel;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A panel whose header shows <see cref="Control.Text"/> followed by the visible
    /// <see cref="CustomHeaderButtons"/>. Clicking a button raises <see cref="CustomButtonClick"/>;
    /// while the group is disabled the buttons are greyed and inert.
    /// </summary>
    public class GroupControl : PanelControl
    {
        private const int ButtonGap = 4;

        /// <summary>
        /// Creates an empty group.
        /// </summary>
        public GroupControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            CustomHeaderButtons = new BaseButtonCollection();
            CustomHeaderButtons.Changed += (sender, e) => Invalidate();
            Padding = new Padding(0, HeaderHeight, 0, 0);
        }

        /// <summary>
        /// The header buttons, in display order.
        /// </summary>
        public BaseButtonCollection CustomHeaderButtons { get; private set; }

        public GroupElementLocation CustomHeaderButtonsLocation { get; set; }

        /// <summary>
        /// Raised when a header button is clicked.
        /// </summary>
        public event BaseButtonEventHandler CustomButtonClick;

        private int HeaderHeight
        {
            get { return Font.Height + 8; }
        }

        /// <summary>
        /// Clicks the visible header button with the given caption, as the user would (also usable
        /// by tests). Returns false when there is no such button or the group is disabled.
        /// </summary>
        public bool PerformCustomButtonClick(string caption)
        {
            IBaseButton button = CustomHeaderButtons[caption];
            if (button == null || !button.Properties.Visible || !Enabled)
            {
                return false;
            }
            BaseButtonEventHandler handler = CustomButtonClick;
            if (handler != null)
            {
                handler(this, new BaseButtonEventArgs(button));
            }
            return true;
        }

        protected override void OnFontChanged(System.EventArgs e)
        {
            base.OnFontChanged(e);
            Padding = new Padding(0, HeaderHeight, 0, 0);
        }

        protected override void OnEnabledChanged(System.EventArgs e)
        {
            base.OnEnabledChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle header = new Rectangle(0, 0, ClientSize.Width, HeaderHeight);
            e.Graphics.FillRectangle(SystemBrushes.ControlLight, header);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, header.Bottom - 1, header.Right, header.Bottom - 1);
            Color textColor = Enabled ? SystemColors.ControlText : SystemColors.GrayText;
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(4, 0, header.Width - 4, header.Height), textColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.NoPrefix);
            foreach (KeyValuePair<IBaseButton, Rectangle> pair in GetButtonBounds(e.Graphics))
            {
                e.Graphics.FillRectangle(SystemBrushes.Control, pair.Value);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, pair.Value);
                TextRenderer.DrawText(e.Graphics, pair.Key.Properties.Caption, Font, pair.Value, textColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            using (Graphics g = CreateGraphics())
            {
                foreach (KeyValuePair<IBaseButton, Rectangle> pair in GetButtonBounds(g))
                {
                    if (pair.Value.Contains(e.Location))
                    {
                        PerformCustomButtonClick(pair.Key.Properties.Caption);
                        return;
                    }
                }
            }
        }

        private List<KeyValuePair<IBaseButton, Rectangle>> GetButtonBounds(Graphics g)
        {
            List<KeyValuePair<IBaseButton, Rectangle>> result = new List<KeyValuePair<IBaseButton, Rectangle>>();
            int x = 4 + TextRenderer.MeasureText(g, Text, Font).Width + 12;
            foreach (IBaseButton button in CustomHeaderButtons)
            {
                if (!button.Properties.Visible)
                {
                    continue;
                }
                int width = TextRenderer.MeasureText(g, button.Properties.Caption, Font).Width + 12;
                result.Add(new KeyValuePair<IBaseButton, Rectangle>(button, new Rectangle(x, 2, width, HeaderHeight - 5)));
                x += width + ButtonGap;
            }
            return result;
        }
    }
}
