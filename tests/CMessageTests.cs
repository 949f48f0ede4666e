/*
 * Checks that CMessage.Show places its box at the centre of its owner form, and that its question
 * form returns whichever of Yes or No the box is closed with.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace SolreNex.Tests
{
    public class CMessageTests
    {
        [Fact]
        public void BoxIsCentredOverItsOwnerAndQuestionsAnswerYesOrNo()
        {
            // Fixed bounds give a known owner centre: (40 + 700/2, 30 + 500/2) = (390, 280).
            using (var owner = new Form { StartPosition = FormStartPosition.Manual, Bounds = new Rectangle(40, 30, 700, 500) })
            {
                owner.Show();
                Point ownerCentre = new Point(owner.Left + owner.Width / 2, owner.Top + owner.Height / 2);
                Point boxCentre = Point.Empty;
                // The handler only queues the measurement and the close, so both run on the UI
                // thread while the box is shown.
                using (new Dialogs(box =>
                {
                    // Looked at once the box has been moved by CenterWinDialog.
                    owner.BeginInvoke(new MethodInvoker(() =>
                    {
                        boxCentre = new Point(box.Left + box.Width / 2, box.Top + box.Height / 2);
                        box.DialogResult = DialogResult.OK;
                    }));
                }))
                    Assert.Equal(DialogResult.OK, CMessage.Show(owner, "Centred", Constants.msgHeadingWarning));
                // Two pixels either way absorb the rounding from halving odd widths and heights.
                Assert.InRange(boxCentre.X, ownerCentre.X - 2, ownerCentre.X + 2);
                Assert.InRange(boxCentre.Y, ownerCentre.Y - 2, ownerCentre.Y + 2);

                // Each Dialogs sets the given answer as the box's result, which Show returns.
                using (new Dialogs(DialogResult.Yes))
                    Assert.Equal(DialogResult.Yes, CMessage.Show(owner, "Sure?", Constants.msgHeadingConfirm, Constants.showDialogBox));
                using (new Dialogs(DialogResult.No))
                    Assert.Equal(DialogResult.No, CMessage.Show(owner, "Sure?", Constants.msgHeadingConfirm, Constants.showDialogBox));
            }
        }
    }
}
