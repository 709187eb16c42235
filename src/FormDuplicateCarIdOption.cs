/*
 * Dialog asking how to treat duplicate IDs. Selected holds the choice, and stays Cancel unless OK
 * is pressed.
 */
using System;
using System.Windows.Forms;

namespace AIBoxCarNumViewer
{
    public partial class FormDuplicateCarIdOption : Form
    {
        public enum Selection { Ignore, Overwrite, Renumber, Cancel };
        public Selection Selected = Selection.Cancel;

        public FormDuplicateCarIdOption()
        {
            InitializeComponent();
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            // Maps the checked radio button to its Selection value.
            Selected = RadioIgnore.Checked ? Selection.Ignore : RadioOverwrite.Checked ? Selection.Overwrite : RadioRenumber.Checked ? Selection.Renumber : Selection.Cancel;
        }
    }
}
