/*
 * Runs a typing exercise on one passage at a time. Choosing a category lists its passages from
 * Framework, and choosing a passage loads its text, sets the Marathi or Latin font and resets the
 * key count and the clock. On Finish, CompareWords aligns the typed words with the passage's
 * words. The counts go into static fields of Constants for frmShowResults, or, with Mock Test
 * checked, are scored by the exam rules for frmShowExamResults. For the Customized category, New,
 * Save and Delete edit the passages through Framework.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace SolreNex
{
    public partial class frmMainFormKruti : Form
    {
        // Marathi is typed and stored as the keys that the Kruti Dev 010 font draws as Devanagari.
        private readonly Font fontMarathi = new Font("Kruti Dev 010", 20F);
        private readonly Font fontLatin = new Font("Times New Roman", 16F);

        /// <summary>
        /// Counts the typing box's KeyPress events, which include corrections as well as letters;
        /// ShowPassage resets it together with the clock.
        /// </summary>
        private int keyStrokes = 0;
        private readonly Stopwatch typingClock = new Stopwatch();

        public frmMainFormKruti()
        {
            InitializeComponent();

            // Each category's Value is the code that is passed to Framework.GetItems and tested by
            // IsMarathi.
            cmbCategory.Items.Add(new ComboboxItem { Text = "English Passages", Value = Constants.EnglishPassage });
            cmbCategory.Items.Add(new ComboboxItem { Text = "English Lessons", Value = Constants.EnglishLesson });
            cmbCategory.Items.Add(new ComboboxItem { Text = "Marathi Passages", Value = Constants.MarathiPassage });
            cmbCategory.Items.Add(new ComboboxItem { Text = "Marathi Lessons", Value = Constants.MarathiLesson });
            cmbCategory.Items.Add(new ComboboxItem { Text = "Customized", Value = Constants.Customized });

            cmbCandidateCategory.Items.Add(Constants.CategoryOpen);
            cmbCandidateCategory.Items.Add(Constants.CategoryReserved);
            cmbCandidateCategory.SelectedIndex = 0;
        }

        /// <summary>
        /// Returns "" while no category is chosen, and that "" is what LoadPassages then passes to
        /// GetItems.
        /// </summary>
        private string CurrentCategory()
        {
            var item = (ComboboxItem)cmbCategory.SelectedItem;
            if (item == null)
                return "";
            return item.Value;
        }

        private bool IsMarathi()
        {
            string code = CurrentCategory();
            return code == Constants.MarathiPassage || code == Constants.MarathiLesson
                || (code == Constants.Customized && chkMarathi.Checked);
        }

        private void cmbCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the user's own passages can be written, saved and deleted.
            bool isCustomized = CurrentCategory() == Constants.Customized;
            txtPassage.ReadOnly = !isCustomized;
            chkMarathi.Visible = btnNew.Visible = btnSave.Visible = btnDelete.Visible = isCustomized;
            // Passing 0 asks for no passage in particular, so the passage box clears unless a
            // listed passage has srno 0.
            LoadPassages(0);
        }

        /// <summary>
        /// Fills the passage list from the chosen category, and chooses the passage srno where it
        /// is listed.
        /// </summary>
        private void LoadPassages(int srno)
        {
            cmbPassage.Items.Clear();
            foreach (DataRow row in new Framework().GetItems(CurrentCategory()).Rows)
            {
                var item = new ComboboxItem { Text = "Passage " + row["srno"], Value = row["srno"].ToString() };
                cmbPassage.Items.Add(item);
                // Setting SelectedItem raises SelectedIndexChanged, which shows that passage.
                if (item.Value == srno.ToString())
                    cmbPassage.SelectedItem = item;
            }
            // When nothing was chosen no event fires, so ShowPassage is called here to clear the
            // boxes and set the font.
            if (cmbPassage.SelectedItem == null)
                ShowPassage();
        }

        private void cmbPassage_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowPassage();
        }

        private void ShowPassage()
        {
            txtPassage.Text = "";
            // Unchecking first means a Customized passage without the "Y" flag, and any other
            // category, shows in the Latin font.
            chkMarathi.Checked = false;
            var item = (ComboboxItem)cmbPassage.SelectedItem;
            if (item != null)
            {
                // Takes the first row of the table GetItems returns for this category and srno.
                DataRow row = new Framework().GetItems(CurrentCategory(), int.Parse(item.Value)).Rows[0];
                txtPassage.Text = row["passages"].ToString();
                if (CurrentCategory() == Constants.Customized)
                    chkMarathi.Checked = row["IsMarathi"].ToString() == "Y";
            }
            ApplyFont();

            // Clearing the typed text, count and clock ties the next results to this passage
            // alone.
            txtTyping.Text = "";
            keyStrokes = 0;
            typingClock.Reset();
        }

        private void chkMarathi_CheckedChanged(object sender, EventArgs e)
        {
            ApplyFont();
        }

        private void ApplyFont()
        {
            Font font = IsMarathi() ? fontMarathi : fontLatin;
            txtPassage.Font = font;
            txtTyping.Font = font;
        }

        /// <summary>
        /// Stopwatch.Start does nothing while the clock runs, so only the first key starts it. A
        /// key pressed after Finish starts it again and adds to the elapsed time.
        /// </summary>
        private void txtTyping_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The clock starts with the first key.
            typingClock.Start();
            keyStrokes++;
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            // After this check at least one word was typed, so typed.Length below is never 0 and
            // the accuracy division is safe.
            if (cmbPassage.SelectedItem == null || txtTyping.Text.Trim() == "")
            {
                CMessage.Show(this, Constants.msgMissingInformation, Constants.msgHeadingWarning);
                return;
            }
            if (CMessage.Show(this, Constants.msgConfirmFinshExam, Constants.msgHeadingConfirm, Constants.showDialogBox) != DialogResult.Yes)
                return;
            // Stopping first keeps the confirmation dialog out of the time, because Elapsed is
            // read after this.
            typingClock.Stop();

            // Words are split on white space and compared exactly.
            string[] source = txtPassage.Text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            // A null separator splits on white space, so line breaks and runs of spaces count as
            // one break.
            string[] typed = txtTyping.Text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            var wrong = new List<string>();
            var missed = new List<string>();
            var added = new List<string>();
            int correct = CompareWords(source, typed, wrong, missed, added);
            int incorrect = wrong.Count + missed.Count + added.Count;

            TimeSpan time = typingClock.Elapsed;
            // The minutes are truncated and the seconds are the remainder: 125.7 s gives
            // TotalMinutes 2.09 and Seconds 5, so "02:05".
            Constants.TimeTaken = ((int)time.TotalMinutes).ToString("00") + ":" + time.Seconds.ToString("00");

            if (!chkMockTest.Checked)
            {
                Constants.TotalKeystrokes = keyStrokes.ToString();
                Constants.NumberOfWordsTyped = typed.Length.ToString();
                Constants.CorrectWords = correct.ToString();
                Constants.InCorrectWords = incorrect.ToString();
                // Accuracy is correct over typed words: 45 correct of 50 typed gives "90.00".
                Constants.AccuracyPercentage = (correct * 100.0 / typed.Length).ToString("0.00");
                Constants.KeyStrokesPerMinute = PerMinute(keyStrokes, time);
                Constants.WordsPerMinute = PerMinute(typed.Length, time);
                new frmShowResults().ShowDialog(this);
                return;
            }

            Constants.CandidateCategory = cmbCandidateCategory.Text;
            Constants.ResultTypedKeyStrokes = keyStrokes.ToString();
            Constants.ResultTypedWords = typed.Length.ToString();
            Constants.ResultTypedCorrectWords = correct.ToString();
            Constants.ResultTypedIncorrectWords = incorrect.ToString();
            Constants.ResultTypedMissedWords = missed.Count.ToString();
            Constants.ResultTypedAddedWords = added.Count.ToString();
            Constants.ResultTypedIncorrectWordsText = string.Join(", ", wrong);
            Constants.ResultTypedMissedWordsText = string.Join(", ", missed);
            Constants.ResultTypedAddedWordsText = string.Join(", ", added);
            Constants.ResultKeyStrokesPerMinute = PerMinute(keyStrokes, time);
            Constants.ResultWordsPerMinute = PerMinute(typed.Length, time);
            Constants.ResultSourceText = txtPassage.Text;
            // The CSS copies the passage box's font, so the typed text renders in the same face,
            // such as Kruti Dev for Marathi.
            Constants.ResultHTMLFont = "font-family:'" + txtPassage.Font.OriginalFontName + "'; font-size:" + txtPassage.Font.SizeInPoints + "pt";
            Constants.ResultTypedText = "<span style=\"" + Constants.ResultHTMLFont + "\">" + WebUtility.HtmlEncode(txtTyping.Text) + "</span>";

            // The exam rules: the words required, less the mistakes that the candidate's category
            // allows, must be typed correctly. Missed and added words cost nothing within their
            // allowance.
            int required = IsMarathi() ? Constants.TotalWordsRequriedMarathi : Constants.TotalWordsRequriedEnglish;
            // For example, 300 required words and 30 allowed mistakes would need 270 words for a
            // pass.
            int forPassing = required - (Constants.CandidateCategory == Constants.CategoryReserved
                ? Constants.MistakesAllowedReservedCategory : Constants.MistakesAllowedOpenCategory);
            // Typing beyond the required words earns nothing extra.
            int considered = Math.Min(typed.Length, required);
            // Continuing the example: 10 wrong, 7 missed with 5 allowed, and 1 added with 3
            // allowed gives 10 + 2 + 0 = 12 mistakes. With 320 typed, considered is 300, so 288
            // words count.
            int mistakes = wrong.Count + Math.Max(0, missed.Count - Constants.MissedWordsAllowed)
                           + Math.Max(0, added.Count - Constants.AddedWordsAllowed);
            int correctForEvaluation = Math.Max(0, considered - mistakes);

            Constants.ResultTotalWordsRequired = required.ToString();
            Constants.ResultTotalWordsForPassing = forPassing.ToString();
            Constants.ResultTotalWordsConsideredForTyping = considered.ToString();
            Constants.ResultCorrectWordsForEvaluation = correctForEvaluation.ToString();
            // Marks are out of the required words: 288 of 300 gives "96.00", and the status is
            // Pass because 288 ≥ 270.
            Constants.ResultMarksObtained = (correctForEvaluation * 100.0 / required).ToString("0.00");
            Constants.ResultStatus = correctForEvaluation >= forPassing ? Constants.ResultPass : Constants.ResultFail;
            new frmShowExamResults(true).ShowDialog(this);
        }

        private static string PerMinute(int count, TimeSpan time)
        {
            // A zero elapsed time can occur when the text was entered without key presses, so "0"
            // stands in for a rate.
            if (time.TotalSeconds <= 0)
                return "0";
            // Example: 250 keys in 150 s gives 250 * 60 / 150 = 100. Math.Round rounds halves to
            // the even number.
            return Math.Round(count * 60 / time.TotalSeconds).ToString();
        }

        /// <summary>
        /// Aligns the typed words with the passage's words by their longest common subsequence and
        /// returns the number of aligned (correct) words. Between two aligned words the words left
        /// over pair up in order as wrong words; passage words left without a partner are missed,
        /// typed words left without one are added. After the last aligned word the typed words pair
        /// with the passage words that follow; the passage words beyond the last typed word are
        /// not counted.
        /// </summary>
        private static int CompareWords(string[] source, string[] typed, List<string> wrong, List<string> missed, List<string> added)
        {
            int n = source.Length, m = typed.Length;
            // lcs[i, j] holds the length of the longest common subsequence of source[i..] and
            // typed[j..]. Row n and column m stay 0 as the base. The table takes (n+1)·(m+1) ints.
            int[,] lcs = new int[n + 1, m + 1];
            for (int i = n - 1; i >= 0; i--)
                for (int j = m - 1; j >= 0; j--)
                    lcs[i, j] = source[i] == typed[j] ? lcs[i + 1, j + 1] + 1 : Math.Max(lcs[i + 1, j], lcs[i, j + 1]);

            int correct = 0;
            // s and t start the unaligned run after the last aligned pair, while si and ti scan
            // ahead.
            int s = 0, t = 0;           // the words after the last aligned pair
            int si = 0, ti = 0;
            while (si < n && ti < m)
            {
                // Pairing two equal words never shortens the common subsequence, so they are
                // aligned at once.
                if (source[si] == typed[ti])
                {
                    int k = 0;
                    // Example: passage "a b c d", typed "a x d". At d, x pairs with b as wrong,
                    // and c has no partner, so it is missed.
                    for (; s + k < si && t + k < ti; k++)
                        wrong.Add(typed[t + k]);
                    for (int i = s + k; i < si; i++)
                        missed.Add(source[i]);
                    for (int j = t + k; j < ti; j++)
                        added.Add(typed[j]);
                    correct++;
                    s = ++si;
                    t = ++ti;
                }
                else if (lcs[si + 1, ti] >= lcs[si, ti + 1])
                    si++;
                else
                    ti++;
            }
            // Example: passage "a b c d e", typed "a b x y". x and y pair with c and d as wrong, e
            // is not counted, and typed words past the passage's end are added.
            for (int j = t; j < m; j++)
            {
                if (s + j - t < n)
                    wrong.Add(typed[j]);
                else
                    added.Add(typed[j]);
            }
            return correct;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // With no passage chosen, Save inserts a new one.
            cmbPassage.SelectedIndex = -1;
            // Called directly because setting -1 raises no event when nothing was already chosen.
            ShowPassage();
            txtPassage.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtPassage.Text.Trim() == "")
            {
                CMessage.Show(this, Constants.msgMissingInformation, Constants.msgHeadingWarning);
                return;
            }
            var item = (ComboboxItem)cmbPassage.SelectedItem;
            bool isNew = item == null;
            // srno 0 marks a new row, and isNew tells UpdateSingleRow to insert it.
            int srno = isNew ? 0 : int.Parse(item.Value);
            new Framework().UpdateSingleRow(srno, txtPassage.Text, chkMarathi.Checked, isNew);
            // Reloading chooses the edited passage again. For a new one, srno 0 chooses nothing,
            // so the next line picks it.
            LoadPassages(srno);
            // A new passage gets the highest srno, so it is listed last.
            if (isNew)
                cmbPassage.SelectedIndex = cmbPassage.Items.Count - 1;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            var item = (ComboboxItem)cmbPassage.SelectedItem;
            if (item == null)
                return;
            if (CMessage.Show(this, "Delete " + item.Text + "?", Constants.msgHeadingConfirm, Constants.showDialogBox) != DialogResult.Yes)
                return;
            new Framework().DeleteSingleRow(int.Parse(item.Value));
            // After a delete, no passage is chosen and the boxes are cleared.
            LoadPassages(0);
        }
    }
}
