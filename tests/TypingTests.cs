using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SolreNex.Tests
{
    public class TypingTests
    {
        /// <summary>
        /// Clicks Finish, answers Yes to its question and hands the results form that opens to
        /// the test before closing it.
        /// </summary>
        private static List<string> Finish(frmMainFormKruti form, Action<Form> results = null)
        {
            using (var boxes = new Dialogs(box =>
            {
                if (!Dialogs.IsMessageBox(box))
                    results(box);
                box.DialogResult = DialogResult.Yes;
            }))
            {
                form.btnFinish.PerformClick();
                return boxes.Messages;
            }
        }

        [Fact]
        public void PracticeShowsTheSummaryOfTheTyping()
        {
            using (var form = MainWindowTests.Open())
            {
                MainWindowTests.Choose(form, Constants.EnglishPassage, 1);
                Assert.Equal(new[] { Constants.msgMissingInformation }, Finish(form));

                // One wrong (brawn), one missed (jumps) and one added (very) word; the passage's
                // end, after the last typed word, is not counted.
                MainWindowTests.Type(form, "The quick brawn fox over the very lazy dog");
                string summary = null;
                Assert.Equal(new[] { Constants.msgConfirmFinshExam },
                             Finish(form, results => summary = results.Controls["lblResults"].Text));

                Assert.Equal("42", Constants.TotalKeystrokes);
                Assert.Equal("9", Constants.NumberOfWordsTyped);
                Assert.Equal("7", Constants.CorrectWords);
                Assert.Equal("3", Constants.InCorrectWords);
                Assert.Equal("77.78", Constants.AccuracyPercentage);
                Assert.Matches(@"^\d\d:\d\d$", Constants.TimeTaken);
                Assert.True(int.Parse(Constants.WordsPerMinute) > 0);
                Assert.Contains("Number of Words Typed: 9", summary);
            }
        }

        [Fact]
        public void MockTestGivesTheVerdictByTheExamRulesAndSavesTheReport()
        {
            // xdg-open, as the report is handed to it, records the path it gets.
            string bin = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "solrenex-bin-" + Guid.NewGuid().ToString("N"))).FullName;
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" > " + bin + "/opened\n");
            Process.Start("chmod", "+x " + bin + "/xdg-open").WaitForExit();
            Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));

            using (var form = MainWindowTests.Open())
            {
                MainWindowTests.Choose(form, Constants.EnglishPassage, 3);
                form.chkMockTest.Checked = true;
                string[] words = form.txtPassage.Text.Split(' ');
                Assert.True(words.Length > Constants.TotalWordsRequriedEnglish);
                // The passage typed whole with 68 wrong words, and with some words missed and
                // added, each in a gap of its own between correct words.
                Func<int, int, string> typing = (missed, added) => string.Join(" ", words.SelectMany((w, i) =>
                    i % 6 == 0 && i > 0 && i <= 6 * missed ? new string[0]
                    : i % 6 == 3 && i < 6 * 68 ? new[] { "zzz" }
                    : i % 6 == 1 && i < 6 * added ? new[] { w, "qqq" }
                    : new[] { w }));
                string verdict = null;
                Action<Form> results = exam => verdict = exam.Controls["lblPass"].Visible ? "Pass" : "Fail";

                // 400 - 68 = 332 correct words are below the 335 of the Open category.
                MainWindowTests.Type(form, typing(0, 0));
                Finish(form, exam =>
                {
                    results(exam);
                    ((Button)exam.Controls["btnDownloadResult"]).PerformClick();
                });
                Assert.Equal("Fail", verdict);
                Assert.Equal("68", Constants.ResultTypedIncorrectWords);
                Assert.Equal("332", Constants.ResultCorrectWordsForEvaluation);
                Assert.Equal("83.00", Constants.ResultMarksObtained);
                string report = File.ReadAllText(Path.Combine("Reports", "Result.html"));
                Assert.Contains("Mock Test Result</H2>", report);
                Assert.Contains("Category: <i>" + Constants.CategoryOpen, report);
                Assert.Contains(">" + Constants.ResultFail + "</b>", report);
                Assert.Equal(Path.GetFullPath(Path.Combine("Reports", "Result.html")), File.ReadAllText(bin + "/opened").Trim());

                // They reach the 330 of the Reserved category.
                form.cmbCandidateCategory.SelectedItem = Constants.CategoryReserved;
                Finish(form, results);
                Assert.Equal("Pass", verdict);

                // Five missed and five added words are within their allowance and cost nothing.
                form.txtTyping.Text = typing(5, 5);
                Finish(form, results);
                Assert.Equal(new[] { "78", "5", "5", "332" }, new[] { Constants.ResultTypedIncorrectWords,
                    Constants.ResultTypedMissedWords, Constants.ResultTypedAddedWords, Constants.ResultCorrectWordsForEvaluation });
                Assert.Equal("Pass", verdict);

                // Three more missed or added words are beyond it: 329 correct words fail.
                foreach (string beyond in new[] { typing(8, 5), typing(5, 8) })
                {
                    form.txtTyping.Text = beyond;
                    Finish(form, results);
                    Assert.Equal("329", Constants.ResultCorrectWordsForEvaluation);
                    Assert.Equal("Fail", verdict);
                }
            }
        }
    }
}
