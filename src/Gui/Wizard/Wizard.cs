using System;
using System.Collections;
using System.Windows.Forms;

namespace Gui.Wizard
{
    /// <summary>
    /// Shows one of its Pages at a time above Back, Next and Cancel buttons. Next raises NextClick,
    /// and the form decides which page follows by setting Page; on the last of Pages the button
    /// reads Finish and closes the form. Back returns to the page shown before, and Cancel closes
    /// the form.
    /// </summary>
    public class Wizard : UserControl
    {
        public event EventHandler NextClick;

        private ArrayList _pages = new ArrayList();
        private WizardPage _page;
        private ArrayList _shownBefore = new ArrayList();
        private Panel _buttons = new Panel();
        private Button _back = new Button();
        private Button _next = new Button();
        private Button _cancel = new Button();

        public Wizard()
        {
            _back.Text = "< Back";
            _back.Location = new System.Drawing.Point(248, 8);
            _back.Click += new EventHandler(Back_Click);
            _next.Location = new System.Drawing.Point(328, 8);
            _next.Click += new EventHandler(Next_Click);
            _cancel.Text = "Cancel";
            _cancel.Location = new System.Drawing.Point(416, 8);
            _cancel.Click += new EventHandler(Cancel_Click);
            _buttons.Controls.AddRange(new Control[] { _back, _next, _cancel });
            _buttons.Dock = DockStyle.Bottom;
            _buttons.Height = 40;
            Controls.Add(_buttons);
        }

        public ArrayList Pages
        {
            get { return _pages; }
        }

        /// <summary>
        /// Setting a page that was shown before goes back to it, forgetting the pages after it.
        /// </summary>
        public WizardPage Page
        {
            get { return _page; }
            set
            {
                int index = _shownBefore.IndexOf(value);
                if (index >= 0)
                    _shownBefore.RemoveRange(index, _shownBefore.Count - index);
                else if (_page != null)
                    _shownBefore.Add(_page);
                if (_page != null)
                    Controls.Remove(_page);
                _page = value;
                _page.Dock = DockStyle.Fill;
                Controls.Add(_page);
                _page.BringToFront();
                _back.Enabled = _shownBefore.Count > 0 && !IsLastPage;
                _next.Text = IsLastPage ? "Finish" : "Next >";
            }
        }

        private bool IsLastPage
        {
            get { return _pages.IndexOf(_page) == _pages.Count - 1; }
        }

        private void Back_Click(object sender, EventArgs e)
        {
            Page = (WizardPage)_shownBefore[_shownBefore.Count - 1];
        }

        private void Next_Click(object sender, EventArgs e)
        {
            if (IsLastPage)
                FindForm().Close();
            else if (NextClick != null)
                NextClick(this, e);
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            FindForm().Close();
        }
    }
}
