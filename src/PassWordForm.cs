/*
 * Prompts for a notice password. OK raises OnOkClicked with the dialog itself, so subscribers read
 * PassWord, and only then clears the box.
 */
using System;
using System.Windows.Forms;

namespace Client
{
    public partial class PassWordForm : Form
    {
        public delegate void PassWordFormEvenHandler(PassWordForm sender);
        public event PassWordFormEvenHandler OnOkClicked;

        public string PassWord
        {
            get { return _PassWordTxt.Text; }
        }

        public PassWordForm()
        {
            InitializeComponent();
        }

        private void _OkBtn_Click(object sender, EventArgs e)
        {
            if (OnOkClicked != null)
                OnOkClicked(this);
            // Runs after every handler has read the text, so the next prompt starts empty.
            _PassWordTxt.Clear();
        }
    }
}
