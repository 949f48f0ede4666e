/*
 * Provides helpers for the other test classes and checks how the main window lists and shows
 * passages. Open moves into a fresh workspace and shows the window maximised. Choose selects a
 * category by its value and a passage by its one-based number. Type sends real keystrokes through
 * xdotool and pumps messages until the typing box holds the text.
 */
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SolreNex.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// Each call enters a new temporary folder, so every window opened this way works on its
        /// own copy of the database.
        /// </summary>
        internal static frmMainFormKruti Open()
        {
            Workspace.Enter();
            // As Program.Main creates it.
            var form = new frmMainFormKruti();
            form.WindowState = FormWindowState.Maximized;
            form.Show();
            return form;
        }

        internal static void Choose(frmMainFormKruti form, string category, int passage)
        {
            // Single throws when no item, or more than one, has that value.
            form.cmbCategory.SelectedItem = form.cmbCategory.Items.Cast<ComboboxItem>().Single(i => i.Value == category);
            // Passage numbers start at 1, so passage 3 is index 2.
            form.cmbPassage.SelectedIndex = passage - 1;
        }

        /// <summary>
        /// Types the text with the keyboard, through xdotool: with no window manager the keys go
        /// to the window under the pointer, and there to the focused typing box.
        /// </summary>
        internal static void Type(frmMainFormKruti form, string text)
        {
            form.txtTyping.Focus();
            // The box's centre in screen coordinates, where xdotool moves the pointer before
            // typing.
            Point centre = form.txtTyping.PointToScreen(new Point(form.txtTyping.Width / 2, form.txtTyping.Height / 2));
            // The check expects the keys to land after the text already in the box.
            string expected = form.txtTyping.Text + text;
            Process xdotool = Process.Start(new ProcessStartInfo("xdotool", "mousemove " + centre.X + " " + centre.Y
                + " type --delay 2 -- \"" + text + "\"") { UseShellExecute = false });
            var clock = Stopwatch.StartNew();
            // Waits until xdotool has exited and the text matches, for at most 60 seconds.
            // DoEvents lets the form handle the key messages on this thread meanwhile.
            while ((!xdotool.HasExited || form.txtTyping.Text != expected) && clock.ElapsedMilliseconds < 60000)
                Application.DoEvents();
            // On timeout this fails and shows the text that actually arrived.
            Assert.Equal(expected, form.txtTyping.Text);
        }

        [Fact]
        public void CategoryListsItsPassagesAndShowsTheChosenOneInItsFont()
        {
            using (var form = Open())
            {
                Choose(form, Constants.EnglishPassage, 3);
                // The English category has three passages.
                Assert.Equal(new[] { "Passage 1", "Passage 2", "Passage 3" }, form.cmbPassage.Items.Cast<ComboboxItem>().Select(i => i.Text));
                Assert.StartsWith("Typing is a skill", form.txtPassage.Text);
                Assert.Equal("Times New Roman", form.txtPassage.Font.OriginalFontName);
                Assert.True(form.txtPassage.ReadOnly);
                Assert.False(form.btnSave.Visible);

                Choose(form, Constants.MarathiLesson, 1);
                Assert.Equal("dke dke ?kj ?kj xko xko", form.txtPassage.Text);
                Assert.Equal("Kruti Dev 010", form.txtTyping.Font.OriginalFontName);
            }
        }
    }
}
