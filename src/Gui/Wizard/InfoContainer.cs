using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Gui.Wizard
{
    /// <summary>
    /// A titled area for the first and last pages of a wizard: PageTitle in large type across the
    /// top, and the controls placed in it below.
    /// </summary>
    [Designer(typeof(InfoContainerDesigner))]
    public class InfoContainer : UserControl
    {
        private Label _title = new Label();

        public InfoContainer()
        {
            BackColor = SystemColors.Window;
            _title.Dock = DockStyle.Top;
            _title.Height = 48;
            _title.Font = new Font(Font.FontFamily, 14F, FontStyle.Bold);
            Controls.Add(_title);
        }

        public string PageTitle
        {
            get { return _title.Text; }
            set { _title.Text = value; }
        }
    }
}
