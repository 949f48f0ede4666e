/*
 * Works through the Customized category: saving an empty passage is refused, saved passages are
 * numbered in order, each keeps its own Marathi flag, and passages can be edited and deleted. A
 * second main window, opened on the same working folder, must then find what was saved, use the
 * Kruti Dev font for the Marathi passage and apply the Marathi word requirement in a mock test.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SolreNex.Tests
{
    public class CustomPassagesTests
    {
        /// <summary>
        /// Returns the passage list's display texts in order.
        /// </summary>
        private static string[] Listed(frmMainFormKruti form)
        {
            return form.cmbPassage.Items.Cast<ComboboxItem>().Select(i => i.Text).ToArray();
        }

        [Fact]
        public void OwnPassagesAreAddedEditedMarkedMarathiAndDeleted()
        {
            // Open switches to a fresh copy of custom-passages.db, so the list starts empty, and
            // every box that opens is answered Yes.
            using (var form = MainWindowTests.Open())
            using (var boxes = new Dialogs(DialogResult.Yes))
            {
                MainWindowTests.Choose(form, Constants.Customized, 0);
                Assert.Empty(Listed(form));
                Assert.True(form.btnSave.Visible);
                Assert.False(form.txtPassage.ReadOnly);
                form.btnSave.PerformClick();
                Assert.Equal(new[] { Constants.msgMissingInformation }, boxes.Messages);
                Assert.Empty(Listed(form));

                form.txtPassage.Text = "My own passage";
                form.btnSave.PerformClick();
                // New clears the selection, so the next save adds a passage instead of overwriting
                // Passage 1.
                form.btnNew.PerformClick();
                form.chkMarathi.Checked = true;
                form.txtPassage.Text = "eh ?kj ikgrks";
                form.btnSave.PerformClick();
                Assert.Equal(new[] { "Passage 1", "Passage 2" }, Listed(form));
                Assert.Equal("Passage 2", form.cmbPassage.Text);

                // Saving while Passage 2 is selected overwrites it, so the list keeps two entries.
                form.txtPassage.Text = "eh ejkBh f'kdrks";
                form.btnSave.PerformClick();
                form.cmbPassage.SelectedIndex = 0;
                Assert.Equal("My own passage", form.txtPassage.Text);
                Assert.False(form.chkMarathi.Checked);
                // The delete acts on the selected Passage 1.
                form.btnDelete.PerformClick();
                Assert.Equal(new[] { "Passage 2" }, Listed(form));
            }

            // The main window opened again, as Program.Main creates it, on the same database.
            using (var form = new frmMainFormKruti())
            {
                // No Workspace.Enter here, so the current directory is still the first window's
                // folder and its database.
                form.Show();
                // Passage number 1 is index 0, which is now the former Passage 2.
                MainWindowTests.Choose(form, Constants.Customized, 1);
                Assert.Equal(new[] { "Passage 2" }, Listed(form));
                Assert.Equal("eh ejkBh f'kdrks", form.txtPassage.Text);
                Assert.True(form.chkMarathi.Checked);
                Assert.Equal("Kruti Dev 010", form.txtTyping.Font.OriginalFontName);

                // Evaluated as Marathi in a mock test.
                form.chkMockTest.Checked = true;
                form.txtTyping.Text = "eh ejkBh";
                using (new Dialogs(DialogResult.Yes))
                    form.btnFinish.PerformClick();
                // With Marathi checked, the results hold the Marathi word requirement, not the
                // English one.
                Assert.Equal(Constants.TotalWordsRequriedMarathi.ToString(), Constants.ResultTotalWordsRequired);
            }
        }
    }
}
