/*
 * Shows eight figures of a finished typing session, read from shared Constants values, as one
 * block of text in a label and then centres the window.
 */
using System;
using System.Windows.Forms;

namespace SolreNex
{
    public partial class frmShowResults : Form
    {
        public frmShowResults()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmShowResults_Load(object sender, EventArgs e)
        {
            // Each figure is followed by a blank line. The label has a fixed size and does not
            // scroll, so text beyond its area is cut off.
            string strResultText = "";

            strResultText = strResultText + "Time Taken: " + Constants.TimeTaken + "\n\n";
            strResultText = strResultText + "Accuracy Percentage: " + Constants.AccuracyPercentage + "% \n\n";
            strResultText = strResultText + "Total Keystrokes: " + Constants.TotalKeystrokes + "\n\n";
            strResultText = strResultText + "Number of Words Typed: " + Constants.NumberOfWordsTyped + "\n\n";
            strResultText = strResultText + "Total Incorrect Words Typed: " + Constants.InCorrectWords + " \n\n";
            strResultText = strResultText + "Total Correct Words Typed: " + Constants.CorrectWords + " \n\n";
            strResultText = strResultText + "Keystrokes Per Minute: " + Constants.KeyStrokesPerMinute + " \n\n";
            strResultText = strResultText + "Words Per Minute: " + Constants.WordsPerMinute + " \n\n";

            // The text is set during Load, before the form first appears.
            lblResults.Text = strResultText;

            //To prevent an issue where the system stores the form in a maximized state. It opens at the same position as in the last session.
            this.WindowState = FormWindowState.Normal;
            this.CenterToScreen();
        }
    }
}
