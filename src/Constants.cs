/*
 * Holds the application's fixed registry names, server query URLs, user-facing messages and exam
 * scoring limits, plus mutable static fields that act as process-wide shared state for results and
 * startup flags. The two version checks send a version text to the server and store the "Y" or "N"
 * answer under HKEY_CURRENT_USER. One check uses a subkey for before registration and the other a
 * subkey for after it. When the request fails, each falls back to the stored answer, but with
 * opposite defaults: before registration a missing value counts as allowed, after registration as
 * not allowed.
 */
using Microsoft.Win32;
using System;
using System.Net;
using System.Windows.Forms;

namespace SolreNex
{
    static class Constants
    {
        #region
        // Various Variables

        public const string RegKey = "YRE2023SPRM";
        /// <summary>
        /// A registry path relative to a hive; the doubled backslash in the literal yields a single
        /// path separator.
        /// </summary>
        public const string RegKeyName = "SOFTWARE\\NCH System App";
        public const string RegKeyTrialMins = "APPURSPLNT";

        public const string VersionValidText = "EJVNASVN"; // Text sent to server for software verification
        public const string SolreNexRegKey = "NUM";
        /// <summary>
        /// HKEY_CURRENT_USER subkey that ValidateCurrentVersionBeforeRegistration reads and writes,
        /// kept apart from SolreNexRegKeyParent so the pre-registration verdict does not overwrite
        /// the registered one.
        /// </summary>
        public const string SolreNexRegKeyParentBeforeReg = "WinExe";
        public const string SolreNexRegKeyParent = "ShellUI.Helpers"; //Software Registered Parent Key Name
        public const string SolreNexRegKeyNoOfDaysUsed = "ODBC Set";
        public const string SolreNexRegKeyRegisteredDate = "Nodeone.dt";
        public const string SolreNexRegKeyLastUsedDate = "Netscape.dt";
        /// <summary>
        /// Both parent subkeys store the version verdict under this same value name, as the string
        /// "Y" or "N".
        /// </summary>
        public const string SolreNexRegKeyVersionAllowed = "User"; //Version allowed (Y / N) - Banned or Not

        /// <summary>
        /// Each URL ends in an open query parameter, and the version methods append the caller's
        /// text to it as-is, with no escaping in this code.
        /// </summary>
        public const string RegServerURL = "http://registration.example/services/validatemtpt-kruti/SolreNexvalidate.asp?key=";
        public const string VersionCheckURL = "http://registration.example/services/validatemtpt-kruti/validateversion.aspx?versionText=";

        public const int activationCode = 101011;
        public const int trialPeriodMinutes = 60; // minutes after which registration box is shown always

        /// <summary>
        /// Validity period (in days) for the ‌software based on installation date (e.g. 365 / 180) ‌for trial version.
        /// </summary>
        public const int softwareValidDays = 180; // days after which software stops

        public const string msgRegSuccess = "Registration Successful !!";
        public const string msgRegFAIL = "You Have Entered Invalid Key OR Key Is Already Used";
        public const string msgRegValidationError = "Please Check User Inputs";
        public const string msgRegCheckInput = "Please Check Your Input";
        /// <summary>
        /// Adjacent literals joined with + are still one compile-time constant; the "\n\n" leaves a
        /// blank line before the tip in the message box.
        /// </summary>
        public const string msgRegConnectionError = "There Is Some Error Please Try Again \n\n" +
                                    "(Tip: Check Your Internet Connection)";

        public const string msgRegTrialPeriodExpired = "Your Trial Period Has Expired";
        public const string msgRegCheckNetConn = "Please Check Internate Connection";
        public const string msgRegValidPeriodExpired = "Your Software Installation Period Has Expired\n\nPlease Contact Software Provider";
        public const string msgDateValidationFail = "Please check system date, it must be actual date\n" +
                                    "Correct the date and then restart this software";
        public const string msgRegEnterSerialKey = "Please Enter Serial Key...";
        public const string msgRegEnterName = "Please Enter Name...";
        public const string msgRegEnterContactNumber = "Please Enter Contact Number...";
        public const string msgRegEnterAddress = "Please Enter Address...";
        public const string msgRegEnterCity = "Please Enter City...";
        public const string msgRegEnterPinCode = "Please Enter Pin Code...";
        public const string msgRegEnterEmail = "Please Enter Email Address...";
        public const string msgRegEnterCenterName = "Please Enter Center Name...";
        public const string msgUserIsAlreadyCreated = "User with same ID is already created...";
        public const string msgUpdateRegistryError = "Error Code:3002";
        public const string msgHeadingWarning = "Warning";
        public const string msgHeadingError = "Error...";
        public const string msgHeadingSuccess = "Success...";
        public const string msgHeadingConfirm = "Confirm";

        // "show message box yes no buttons" For CMessage Class 
        public const string showDialogBox = "YN";
        public const string msgMissingInformation = "Missing information";
        public const string msgExamTimeIsFinished = "Exam time is finished...";
        public const string msgSelectAnswer = "Please Select Answer...";
        public const string msgSelectAnswerToFinishExam = "Please Select Answer And Then Click Finish...";
        public const string msgConfirmFinshExam = "Are you sure, you want to finish?";
        public const string EnterCorrectLoginDetails = "Please Enter Correct Login Details";

        /// <summary>
        /// License sizes as plain integers, so code that compares a license value against these
        /// must use the same numbers.
        /// </summary>
        public const int intSingleUserLicenseValue = 1;
        public const int intFiveUserLicenseValue = 5;
        public const int intTenUserLicenseValue = 10;

        #region
        // Exam Tab Categories
        public const string EnglishPassage = "ep";
        /// <summary>
        /// Short codes identifying the exam tab categories; as string constants they are compared
        /// by value, so the exact casing matters.
        /// </summary>
        public const string EnglishLesson = "el";
        public const string MarathiPassage = "mp";
        public const string MarathiLesson = "ml";
        public const string Customized = "cm";

        public const string CategoryOpen = "Open Category";
        public const string CategoryReserved = "Reserved Category";

        public const int AddedWordsAllowed = 5;
        public const int MissedWordsAllowed = 5;

        /// <summary>
        /// Required word totals differ by language; with these values a Marathi passage requires
        /// 300 words and an English one 400.
        /// </summary>
        public const int TotalWordsRequriedMarathi = 300;
        public const int TotalWordsRequriedEnglish = 400;

        /// <summary>
        /// Open Category : 65
        /// Reserved Category : 70
        /// </summary>
        public const int MistakesAllowedOpenCategory = 65;
        /// <summary>
        /// The reserved category is allowed 5 more mistakes than the open category, 70 against 65.
        /// </summary>
        public const int MistakesAllowedReservedCategory = 70;

        /// <summary>
        /// Passing marks
        /// Open Category : 7
        /// Reserved Category : 6
        /// </summary>
        public const int PassingMarksForOpenCaetgory = 7;
        /// <summary>
        /// The reserved category passes with one mark fewer than the open category, 6 against 7.
        /// </summary>
        public const int PassingMarksForReservedCaetgory = 6;

        public const string ResultPass = "Pass";
        public const string ResultFail = "Fail";

        /// <summary>
        /// A decimal literal, so repeated penalties add exactly without binary rounding; at this
        /// rate 10 wrong words amount to 10 × 0.2 = 2.0 marks.
        /// </summary>
        public const decimal MarksForWrongWord = 0.2M;

        /// <summary>
        /// Stores CandidateCategory like (Open, Reserved, etc)
        /// </summary>
        public static string CandidateCategory = "";

        #region Related to Results
        /// <summary>
        /// These are static mutable strings, not constants: they hold the latest result for the
        /// whole process, so every form reading them sees the same values until something
        /// overwrites them.
        /// </summary>
        public static string CorrectWords = "";
        public static string InCorrectWords = "";
        public static string AccuracyPercentage = "";
        public static string KeyStrokesPerMinute = "";
        public static string WordsPerMinute = "";
        public static string TimeTaken = "";
        public static string TotalKeystrokes = "";
        public static string NumberOfWordsTyped = "";

        public static string ResultHTMLFileName = "";
        public static string ResultTypedKeyStrokes = "";
        public static string ResultTypedWords = "";
        public static string ResultTypedCorrectWords = "";
        public static string ResultTypedMissedWords = "";
        public static string ResultTypedAddedWords = "";
        public static string ResultTypedIncorrectWords = "";
        public static string ResultTypedCorrectWordsText = "";
        public static string ResultTypedMissedWordsText = "";
        public static string ResultTypedAddedWordsText = "";
        public static string ResultTypedIncorrectWordsText = "";
        public static string ResultTypedText = "";
        public static string ResultKeyStrokesPerMinute = "";
        public static string ResultWordsPerMinute = "";
        public static string ResultSourceText = "";
        public static string ResultTypingText = "";
        public static string ResultAnalysisText = "";
        public static string ResultCalculationText = "";
        public static string ResultHTMLFont = "";

        // Related to Final Results
        public static string ResultTotalWordsRequired = "";
        /// <summary>
        /// Final-result figures are kept as strings, so any arithmetic on them needs parsing back
        /// to numbers first.
        /// </summary>
        public static string ResultTotalWordsForPassing = "";
        public static string ResultTotalWordsConsideredForTyping = "";
        public static string ResultCorrectWordsForEvaluation = "";
        public static string ResultIncorrectTypedWordsCount = "";
        public static string ResultMarksObtained = "";
        public static string ResultStatus = "";
        public const string ResultReportDirectory = "Reports";

        #endregion
        #endregion

        #region
        /// <summary>
        /// Returns Current Date in string format.
        /// </summary>
        public static string currentDate()
        {
            // Parts are not zero-padded and are joined with "/", so day 5 of month 3 produces text
            // beginning "5/3/", while day 15 of month 11 begins "15/11/"; string comparisons on
            // this text do not sort by date.
            return DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString();
        }// End currentDate();

        #region Setting Mouse cursor
        //Mouse Cursor Set To Wait Cursor
        public static void SetCursorToWait()
        {
            // Cursor.Current only lasts until the application next processes mouse messages, which
            // suits the blocking downloads below that hold the UI thread.
            Cursor.Current = Cursors.WaitCursor;
        }

        //Mouse Cursor Set To Default Cursor
        public static void SetCursorToDefault()
        {
            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region
        /// <summary>
        /// Static flags shared across the process; they start false and keep whatever value is last
        /// assigned for the rest of the run.
        /// </summary>
        public static bool boolTrialPeriodExpired = false;
        /// <summary>
        /// forceclosing is true only when system time is modified
        /// </summary>
        public static bool boolForcedExit = false;
        /// <summary>
        /// ShowRegistrationForm is related to Registration Form Only
        /// </summary>
        public static bool ShowRegistrationForm = false;
        /// <summary>
        /// ShowLoginForm is related to LoginForm Only
        /// </summary>
        public static bool ShowLoginForm = false;

        /// <summary>
        /// This method checks the version text with the server
        /// </summary>
        public static bool ValidateCurrentVersionBeforeRegistration(string VersionText)
        {
            // Starts as not allowed; every path below assigns it before it is returned.
            var boolReturnValue = false;
            SetCursorToWait();

            try
            {
                // DownloadString blocks until the server replies or fails; any exception, whether
                // network or registry, goes to the catch block, which decides from the stored
                // value instead.
                var client = new WebClient();
                var URLstr = VersionCheckURL + VersionText;
                var data = client.DownloadString(URLstr);

                // The comparison is exact and case-sensitive, so a body of "y", or "Y" followed by
                // a newline, is treated as not allowed and stores "N".
                if (data == "Y")
                {
                    // CreateSubKey opens the subkey if it exists or creates it, so the write also
                    // works on the first run, before any value has been stored.
                    Registry.CurrentUser.CreateSubKey(SolreNexRegKeyParentBeforeReg, RegistryKeyPermissionCheck.Default).SetValue(SolreNexRegKeyVersionAllowed, "Y");
                    boolReturnValue = true;
                }
                else
                {
                    Registry.CurrentUser.CreateSubKey(SolreNexRegKeyParentBeforeReg, RegistryKeyPermissionCheck.Default).SetValue(SolreNexRegKeyVersionAllowed, "N");
                    boolReturnValue = false;
                }
            }
            catch (Exception)
            {
                // Convert.ToString turns a missing value (null) into "", which is not "N", so with
                // no stored verdict this returns true; only a previously stored "N" blocks use
                // while offline.
                if
                    (
                    Convert.ToString(Registry.CurrentUser.
                    CreateSubKey(SolreNexRegKeyParentBeforeReg, RegistryKeyPermissionCheck.Default).
                    GetValue(SolreNexRegKeyVersionAllowed)) == "N"
                    )
                    boolReturnValue = false;
                else
                    boolReturnValue = true;

                SetCursorToDefault();
            }

            // Also runs after the catch block, so the cursor is reset whether or not the request
            // failed.
            SetCursorToDefault();

            return boolReturnValue;
        }

        /// <summary>
        /// Same flow as ValidateCurrentVersionBeforeRegistration, but reads and writes under
        /// SolreNexRegKeyParent and uses the opposite offline default.
        /// </summary>
        public static bool ValidateCurrentVersion(string VersionText)
        {
            var boolReturnValue = false;
            SetCursorToWait();

            try
            {
                var client = new WebClient();
                var URLstr = VersionCheckURL + VersionText;
                var data = client.DownloadString(URLstr);

                if (data == "Y")
                {
                    // The server's verdict is stored so a later call that cannot reach the server
                    // can still decide from it.
                    Registry.CurrentUser.CreateSubKey(SolreNexRegKeyParent, RegistryKeyPermissionCheck.Default).SetValue(SolreNexRegKeyVersionAllowed, "Y");
                    boolReturnValue = true;
                }
                else
                {
                    Registry.CurrentUser.CreateSubKey(SolreNexRegKeyParent, RegistryKeyPermissionCheck.Default).SetValue(SolreNexRegKeyVersionAllowed, "N");
                    boolReturnValue = false;
                }
            }
            catch (Exception)
            {
                // Here a missing value gives "", which is not "Y", so this returns false; only a
                // previously stored "Y" keeps the version allowed while the server cannot be
                // reached.
                if
                    (
                    Convert.ToString(Registry.CurrentUser.
                    CreateSubKey(SolreNexRegKeyParent, RegistryKeyPermissionCheck.Default).
                    GetValue(SolreNexRegKeyVersionAllowed)) == "Y"
                    )
                    boolReturnValue = true;
                else
                    boolReturnValue = false;

                SetCursorToDefault();
            }

            SetCursorToDefault();

            // Returns the server's verdict when the request succeeds, otherwise the stored verdict
            // read in the catch block.
            return boolReturnValue;
        }

        #endregion
        #endregion
        #endregion
    }// End Constants class..
}
