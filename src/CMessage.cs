/*
 * Shows a message box while a CenterWinDialog is active for the owner form, and returns the user's
 * choice only when a Yes/No box is requested.
 */
using System.Windows.Forms;

namespace SolreNex
{
    internal static class CMessage
    {
        //Used to show message with proper center position
        public static DialogResult Show(Form owner, string displayText, params string[] captionText)
        {
            var dialogResult = DialogResult.OK;
            // The using block keeps the CenterWinDialog alive only while the box is open and
            // disposes it once the user closes it.
            using (new CenterWinDialog(owner))
            {
                var caption = "";
                if (captionText.Length > 0)
                    caption = captionText[0];

                // Only the count of caption arguments is checked, not their value, so any second
                // string, such as Constants.showDialogBox, switches to Yes/No; otherwise OK is
                // returned.
                if (captionText.Length > 1)
                {
                    //Show Message Box with Yes No Buttons
                    dialogResult = MessageBox.Show(displayText, caption, MessageBoxButtons.YesNo);
                }
                else
                    MessageBox.Show(displayText, caption);
            }

            return dialogResult;
        }
    }
}
