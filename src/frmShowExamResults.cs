/*
 * Shows a finished typing test's figures, read from shared Constants values, in two read-only
 * grids with a pass or fail label, and on request writes them to an HTML report and opens it. On
 * load, ShowResults builds one DataTable per grid through ResultsAnalysisTable and
 * ResultsCalculationTable and binds them. The save button first runs assignResultValues, which
 * stores the analysis and calculation text back into Constants, and then GenerateHTML, which reads
 * that text, so the two must run in that order. Apart from the wrong-typed count, which is derived
 * here, every figure is shown exactly as it is stored in Constants.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace SolreNex
{
    public partial class frmShowExamResults : Form
    {
        /// <summary>
        /// Heading that GenerateHTML places in the report's H2; it is set only by the constructor.
        /// </summary>
        string FormName = "";
        bool _isMockTest = true;

        /// <summary>
        /// isMockTest picks the report heading: false gives "Test Result" and true gives the
        /// mock-test heading.
        /// </summary>
        public frmShowExamResults(bool isMockTest = false)
        {
            InitializeComponent();

            _isMockTest = isMockTest;
            if (!isMockTest)
            {
                FormName = "Test Result";
            }
            else
            {
                FormName = "GARNEFEN Typing Mock Test Result";
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmShowResults_Load(object sender, EventArgs e)
        {
            ShowResults();

            //To prevent an issue where the system stores the form in a maximized state. It opens at the same position as in the last session.
            this.WindowState = FormWindowState.Normal;
            this.CenterToScreen();
        }

        /// <summary>
        /// Stores two texts in Constants for GenerateHTML. ResultAnalysisText is HTML, with &lt;br
        /// /&gt; breaks and &amp;nbsp; indents for the three sub-counts. ResultCalculationText is
        /// plain lines ending in \n. int.Parse throws FormatException if the incorrect, missed or
        /// added counts are not integer strings.
        /// </summary>
        private void assignResultValues()
        {
            //Assign values for generating HTML report. Short debug message is also created if required.
            string strResultText = "";

            string strHTMLText = "";
            string strBracketClose = "";

            string strBracketOpen = "";

            int iWrongWords = 0;

            // Wrong-typed words are the incorrect words left once missed and added words are taken
            // out. For example, 7 incorrect, 2 missed and 1 added give 4. ResultsAnalysisTable
            // uses the same formula, so the grid and the report agree.
            iWrongWords = int.Parse(Constants.ResultTypedIncorrectWords)
                          - int.Parse(Constants.ResultTypedMissedWords)
                          - int.Parse(Constants.ResultTypedAddedWords);

            //Short debug message - original text and verbose text
            strResultText = strResultText + "Time Taken: " + Constants.TimeTaken + "\n";
            strHTMLText = strHTMLText + "Time Taken: " + Constants.TimeTaken + "<br>";
            strResultText = strResultText + "Total Typed Keystrokes: " + Constants.ResultTypedKeyStrokes + "\n";
            strHTMLText = strHTMLText + "Total Typed Keystrokes: " + Constants.ResultTypedKeyStrokes + "<br />";
            strResultText = strResultText + "Total Typed Words: " + Constants.ResultTypedWords + "\n";
            strHTMLText = strHTMLText + "Total Typed Words: " + Constants.ResultTypedWords + "<br />";
            strResultText = strResultText + "Total Correct Words Typed: " + Constants.ResultTypedCorrectWords + " \n";
            strHTMLText = strHTMLText + "Total Correct Words Typed: " + Constants.ResultTypedCorrectWords + "<br />";
            strResultText = strResultText + "Total Incorrect Words Typed: " + Constants.ResultTypedIncorrectWords + " \n";
            strHTMLText = strHTMLText + "Total Incorrect Words Typed: " + Constants.ResultTypedIncorrectWords + "<br />";
            strResultText = strResultText + "   Wrong Typed: " + iWrongWords.ToString() + " \n";
            // The listed words follow the count in brackets only when the count is nonzero. With a
            // zero count the brackets are dropped but the word text is still appended, so an empty
            // text leaves just the number.
            strBracketOpen = " (";
            strBracketClose = ")";
            if (iWrongWords == 0)
            {
                strBracketOpen = strBracketClose = "";
            }
            strHTMLText = strHTMLText + "&nbsp;-&nbsp;Wrong Typed: " + iWrongWords.ToString() + strBracketOpen + Constants.ResultTypedIncorrectWordsText + strBracketClose + "<br />";
            strResultText = strResultText + "   Missed Word(s): " + Constants.ResultTypedMissedWords + " \n";
            // Both brackets are set again before each check, because the previous check may have
            // blanked them.
            strBracketOpen = " (";
            strBracketClose = ")";
            if (int.Parse(Constants.ResultTypedMissedWords.Trim()) == 0)
            {
                strBracketOpen = strBracketClose = "";
            }
            strHTMLText = strHTMLText + "&nbsp;-&nbsp;Missed Word(s): " + Constants.ResultTypedMissedWords + strBracketOpen + Constants.ResultTypedMissedWordsText + strBracketClose + "<br />";
            strResultText = strResultText + "   Added Word(s): " + Constants.ResultTypedAddedWords + " \n";
            strBracketOpen = " (";
            strBracketClose = ")";
            if (int.Parse(Constants.ResultTypedAddedWords.Trim()) == 0)
            {
                strBracketOpen = strBracketClose = "";
            }
            strHTMLText = strHTMLText + "&nbsp;-&nbsp;Added Word(s): " + Constants.ResultTypedAddedWords + strBracketOpen + Constants.ResultTypedAddedWordsText + strBracketClose + "<br />";
            strResultText = strResultText + "Total Keystrokes Per Minute: " + Constants.ResultKeyStrokesPerMinute + " \n";
            strHTMLText = strHTMLText + "Total Keystrokes Per Minute: " + Constants.ResultKeyStrokesPerMinute + "<br />";
            strResultText = strResultText + "Words Per Minute: " + Constants.ResultWordsPerMinute + " \n\n";
            strHTMLText = strHTMLText + "Words Per Minute: " + Constants.ResultWordsPerMinute + "<br /><br />";

            Constants.ResultAnalysisText = strHTMLText;

            //Calculations on the result
            strResultText = "";
            // The calculation text starts afresh here. Each line ends in \n, which GenerateHTML
            // turns into <br />.
            strResultText = strResultText + "Total Words Required To Type: " + Constants.ResultTotalWordsRequired + "\n";
            strResultText = strResultText + "Total Words Required To Pass: " + Constants.ResultTotalWordsForPassing + "\n";
            strResultText = strResultText + "Total Considered Words For Result: " + Constants.ResultTotalWordsConsideredForTyping + "\n";
            strResultText = strResultText + "Total Considered Typed Correct Words: " + Constants.ResultCorrectWordsForEvaluation + "\n";
            strResultText = strResultText + "Accuracy Percentage: " + Constants.ResultMarksObtained + "% \n";

            Constants.ResultCalculationText = strResultText;
        }

        /// <summary>
        /// Fills both grids and shows one of the pass or fail labels; it is called once, from the
        /// Load handler.
        /// </summary>
        private void ShowResults()
        {
            //Result Analysis
            DGViewResults.DefaultCellStyle.Font = new Font("Tahoma", 11);
            DGViewResults.ColumnHeadersDefaultCellStyle.Font = new Font("Tahoma", 11, FontStyle.Bold);
            //Calculations
            DGViewCalculation.DefaultCellStyle.Font = new Font("Tahoma", 11);
            DGViewCalculation.ColumnHeadersDefaultCellStyle.Font = new Font("Tahoma", 11, FontStyle.Bold);

            // With AutoGenerateColumns off, only the designer's two columns appear, matched to the
            // table's "Attribute" and "Result" columns by DataPropertyName. The binding that stays
            // in effect is the BindingSource that wraps the table.
            DataTable ResultsAnalysis = ResultsAnalysisTable();
            BindingSource bsource = new BindingSource();
            bsource.DataSource = ResultsAnalysis;
            DGViewResults.AutoGenerateColumns = false;
            DGViewResults.DataSource = ResultsAnalysis;
            DGViewResults.DataSource = bsource;
            DGViewResults.Refresh();

            // The grid's scroll bars are off, so its height is set to the visible rows plus the
            // header to show every row. This must come after binding, once the rows exist.
            DGViewResults.Height = DGViewResults.Rows.GetRowsHeight(DataGridViewElementStates.Visible)
                                                    + DGViewResults.ColumnHeadersHeight;

            //Calculations
            DataTable ResultsCalculation = ResultsCalculationTable();
            // The second grid gets its own BindingSource, so the two grids do not share a current
            // position.
            bsource = new BindingSource();
            bsource.DataSource = ResultsCalculation;
            DGViewCalculation.AutoGenerateColumns = false;
            DGViewCalculation.DataSource = ResultsCalculation;
            DGViewCalculation.DataSource = bsource;
            DGViewCalculation.Refresh();

            DGViewCalculation.Height = DGViewCalculation.Rows.GetRowsHeight(DataGridViewElementStates.Visible)
                                                            + DGViewCalculation.ColumnHeadersHeight;

            // Only an exact match with Constants.ResultPass counts as a pass; any other status,
            // including an empty one, shows Fail.
            if (Constants.ResultStatus == Constants.ResultPass)
            {
                lblFail.Visible = false;
                lblPass.Visible = true;
            }
            else
            {
                lblFail.Visible = true;
                lblPass.Visible = false;
            }
            
        }

        /// <summary>
        /// Returns ten Attribute/Result rows in display order; the three indented rows break down
        /// the incorrect-word total. The column names must match the grid columns' DataPropertyName
        /// or the cells stay blank.
        /// </summary>
        private DataTable ResultsAnalysisTable()
        {
            int iWrongWords = 0;

            iWrongWords = int.Parse(Constants.ResultTypedIncorrectWords)
                          - int.Parse(Constants.ResultTypedMissedWords)
                          - int.Parse(Constants.ResultTypedAddedWords);

            //Result Analysis
            DataTable dt1 = new DataTable();

            dt1.Clear();
            dt1.Columns.Add("Attribute");
            dt1.Columns.Add("Result");
            DataRow row1 = dt1.NewRow();
            row1["Attribute"] = "Time Taken";
            row1["Result"] = Constants.TimeTaken;
            dt1.Rows.Add(row1);

            row1 = dt1.NewRow();
            row1["Attribute"] = "Total Typed Keystrokes";
            row1["Result"] = Constants.ResultTypedKeyStrokes;
            dt1.Rows.Add(row1);

            row1 = dt1.NewRow();
            row1["Attribute"] = "Total Typed Words";
            row1["Result"] = Constants.ResultTypedWords;
            dt1.Rows.Add(row1);

            row1 = dt1.NewRow();
            row1["Attribute"] = "Total Correct Words";
            row1["Result"] = Constants.ResultTypedCorrectWords;
            dt1.Rows.Add(row1);

            row1 = dt1.NewRow();
            row1["Attribute"] = "Total Incorrect Words";
            row1["Result"] = Constants.ResultTypedIncorrectWords;
            dt1.Rows.Add(row1);

            row1 = dt1.NewRow();
            row1["Attribute"] = "-   Wrong Typed";
            row1["Result"] = iWrongWords.ToString();
            dt1.Rows.Add(row1);

            row1 = dt1.NewRow();
            row1["Attribute"] = "-   Missed Word(s)";
            row1["Result"] = Constants.ResultTypedMissedWords;
            dt1.Rows.Add(row1);

            row1 = dt1.NewRow();
            row1["Attribute"] = "-   Added Word(s)";
            row1["Result"] = Constants.ResultTypedAddedWords;
            dt1.Rows.Add(row1);

            row1 = dt1.NewRow();
            row1["Attribute"] = "Total Keystrokes Per Minute";
            row1["Result"] = Constants.ResultKeyStrokesPerMinute;
            dt1.Rows.Add(row1);

            row1 = dt1.NewRow();
            row1["Attribute"] = "Words Per Minute";
            row1["Result"] = Constants.ResultWordsPerMinute;
            dt1.Rows.Add(row1);

            return dt1;
        }

        /// <summary>
        /// Returns five rows of the pass-mark figures, shown as stored, using the same two column
        /// names as the analysis table.
        /// </summary>
        private DataTable ResultsCalculationTable()
        {
            //Calculations on the result
            DataTable dt2 = new DataTable();

            dt2.Clear();
            dt2.Columns.Add("Attribute");
            dt2.Columns.Add("Result");
            DataRow row2 = dt2.NewRow();
            row2["Attribute"] = "Total Words Required To Type";
            row2["Result"] = Constants.ResultTotalWordsRequired;
            dt2.Rows.Add(row2);

            row2 = dt2.NewRow();
            row2["Attribute"] = "Total Words Required To Pass";
            row2["Result"] = Constants.ResultTotalWordsForPassing;
            dt2.Rows.Add(row2);

            row2 = dt2.NewRow();
            row2["Attribute"] = "Total Considered Words For Result";
            row2["Result"] = Constants.ResultTotalWordsConsideredForTyping;
            dt2.Rows.Add(row2);

            row2 = dt2.NewRow();
            row2["Attribute"] = "Total Considered Typed Correct Words";
            row2["Result"] = Constants.ResultCorrectWordsForEvaluation;
            dt2.Rows.Add(row2);

            row2 = dt2.NewRow();
            row2["Attribute"] = "Accuracy Percentage";
            row2["Result"] = Constants.ResultMarksObtained;
            dt2.Rows.Add(row2);

            return dt2;
        }

        /// <summary>
        /// assignResultValues must run first, because GenerateHTML reads the analysis and
        /// calculation text it stores in Constants.
        /// </summary>
        private void btnDownloadResult_Click(object sender, EventArgs e)
        {
            assignResultValues();
            GenerateHTML();
        }
        
        /// <summary>
        /// Writes Result.html into Constants.ResultReportDirectory under the current directory,
        /// replacing any earlier report. It records the file path in Constants.ResultHTMLFileName
        /// and then opens the file with the platform's handler.
        /// </summary>
        private void GenerateHTML()
        {
            //Create directory
            try
            {
                // A failure to create the folder is caught and ignored here, so it shows up only
                // when the FileStream below cannot open the file.
                if (!Directory.Exists(Constants.ResultReportDirectory))
                {
                    Directory.CreateDirectory(Constants.ResultReportDirectory);
                }
            }
            catch (Exception)
            {
            }

            Cursor.Current = Cursors.WaitCursor;

            string strStyleStart = "";
            string strStyleEnd = "</b></span>";

            // The final status is coloured green for a pass and red for anything else, by the same
            // rule the form's labels use.
            if (Constants.ResultStatus == Constants.ResultPass)
            {
                strStyleStart = "<span style=color:green><b>";
            }
            else
            {
                strStyleStart = "<span style=color:red><b>";
            }

            string strFolderPath = "";
            // Path.Combine returns the directory unchanged if it is already absolute; otherwise
            // the directory is taken relative to the working directory, as Directory.Exists above
            // also does.
            strFolderPath = Path.Combine(Directory.GetCurrentDirectory(), Constants.ResultReportDirectory);

            string strHTMLFile = "";
            strHTMLFile = strFolderPath + "\\" + "Result.html";
            Constants.ResultHTMLFileName = strHTMLFile;

            // Only one report file is ever kept: each save overwrites the previous result.
            if (File.Exists(strHTMLFile))
            {
                File.Delete(strHTMLFile);
            }

            string strText = "";
            strText = strText + "<H2>" + FormName + "</H2>";
            strText = strText + "<b>Category: <i>" + Constants.CandidateCategory + "</i></b><br /><br />";

            strText = strText + "<b>Source Text:</b><br />";
            // The source text is HTML-encoded so characters such as < and & show literally, inside
            // a span styled by Constants.ResultHTMLFont. The typed text on the next lines is
            // inserted as it stands.
            strText = strText + "<span style=\"" + Constants.ResultHTMLFont + "\">" + WebUtility.HtmlEncode(Constants.ResultSourceText) + "</span><br /><br />";

            strText = strText + "<b>Typed Text:</b><br />";
            strText = strText + Constants.ResultTypedText + "<br /><br />";

            strText = strText + "<b>Result Analysis:</b><br />";
            // The analysis text is already HTML from assignResultValues; the calculation text has
            // its \n breaks turned into <br />.
            strText = strText + Constants.ResultAnalysisText.Replace("\n", "<br />");

            strText = strText + "<b>Result Calculation:</b><br />";
            strText = strText + Constants.ResultCalculationText.Replace("\n", "<br />") + "<br />";

            strText = strText + "<b>Result :</b>" + strStyleStart + Constants.ResultStatus + strStyleEnd + "<br /><br /><br /><br /><br />";

            //Create HTML and display it.
            using (FileStream fs = new FileStream(strHTMLFile, FileMode.Create))
            {
                // UTF-8 keeps any non-ASCII source or typed text intact in the written file.
                using (StreamWriter w = new StreamWriter(fs, Encoding.UTF8))
                {
                    w.WriteLine(strText);
                }
            }
            
            // The wait cursor is cleared once the file is written and before the viewer is
            // launched.
            Cursor.Current = Cursors.Default;

            try
            {
                // Opening a file path goes through the shell, so the file opens in whatever
                // handles .html files. Mono's shell hands no document on, so on Unix it goes to
                // xdg-open, by its real path.
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                    Process.Start("xdg-open", "\"" + Path.Combine(strFolderPath, "Result.html") + "\"");
                else
                    Process.Start(strHTMLFile);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
