using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DalviMex
{
    public partial class FrequencySearchForm : Form
    {
        #region variables

        /// <summary>
        /// theState and theDFrequency are public so the caller can read the results after the
        /// dialog returns OK.
        /// </summary>
        string theFrequency;
        public string theState;
        public decimal theDFrequency;
        float fltFrequency;

        #endregion

        #region methods

        public FrequencySearchForm()
        {
            InitializeComponent();
        }

        private void FreqSearchButton_Click(object sender, EventArgs e)
        {
            // get the frequency and state from the form
            theFrequency = theFrequencyEdit.Text;
            // Each item starts with its two-letter code, so the first two characters are the state
            // code sent to the caller. SelectedIndexChanged is the only place that enables this
            // button, so an item is selected by the time a click runs.
            theState = statesList.SelectedItem.ToString().Substring(0, 2);

            // convert the frequency to a decimal
            theDFrequency = Convert.ToDecimal(theFrequency);

            // convert the frequency to a float
            fltFrequency = Convert.ToSingle(theFrequency);
        }

        /// <summary>
        /// The button's DialogResult of Cancel closes the dialog, so this handler has nothing to
        /// do.
        /// </summary>
        private void cancelButton_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Setting e.Cancel keeps focus in the box, except for Cancel, until an entry passes all
        /// three checks, in order: not empty, has a decimal point, parses within 25 to 1300 MHz.
        /// MaxLength 9 caps input length, e.g. "155.41650".
        /// </summary>
        private void theFrequencyEdit_Validating(object sender, CancelEventArgs e)
        {
            // get the frequency from the frequency edit box
            string f = theFrequencyEdit.Text;

            // is the text box empty?
            if (f.Length == 0)
            {
                string msg = "You did not enter a frequency to search for.\nPlease enter a valid frequency between 25.0000 and 1300.0000 Mhz.";
                MessageBox.Show(msg, "Radio Guide's Public Safety Database", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // stay in frequency edit box
                e.Cancel = true;
                return;
            }
            // is the decimal in the entered frequency
            if (!(f.Contains(".")))
            {
                string msg = "You did not enter a decimal point in your frequency.\nYou must enter a decimal point in the frequency in order for it to be valid.\nThe format for a proper search frequency is 155.415 or155.41650.";
                MessageBox.Show(msg, "Radio Guide's Public Safety Database", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // stay in the frequency edit box
                e.Cancel = true;
                return;
            }

            // is the entered frequency within the government allocation range?
            float theValue;
            // TryParse uses the current culture, so the decimal point test above does not by
            // itself make the text parse. Values exactly 25 and 1300 are accepted.
            if (!float.TryParse(f, out theValue) || theValue < 25.0f || theValue > 1300.0f)
            {
                string msg = "Your entered the frequency " + f
                   + ". This is an invalid frequency.\nValid frequencies are between 25.0000 and 1300.0000 Mhz.";
                MessageBox.Show(msg, "Radio Guide's Public Safety Database", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // stay in the frequency edit box
                e.Cancel = true;
                return;
            }

            e.Cancel = false;
        }

        /// <summary>
        /// Cancels leaving the list for any control but Cancel while no state is selected
        /// (SelectedIndex is -1).
        /// </summary>
        private void statesList_Validating(object sender, CancelEventArgs e)
        {
            int theIndex = statesList.SelectedIndex;
            if (theIndex < 0)
            {
                string msg = "Your did not pick a state to search in.\nPlease pick a state and try your search again.";
                MessageBox.Show(msg, "Radio Guide's Public Safety Database", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // remain in the combo box
                e.Cancel = true;
                return;
            }

            e.Cancel = false;

        }

        private void statesList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // enable the search button
            FreqSearchButton.Enabled = true;
        }

        /// <summary>
        /// Closing validates the box and the list too; a refusal there must not keep the close box
        /// from closing the dialog, which leaves theDFrequency and theState unset.
        /// </summary>
        private void FrequencySearchForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = false;
        }

        #endregion
    }
}
