/*
 * Holds the application's entry point and its global state: shared form instances, two MRU
 * trackers, the culture, settings flags, the logged user and the open data file all live in static
 * fields. Main builds a Theme and then a Program instance. Its constructor sets up the event log,
 * trackers and first forms, then runs the message loop on the logon form, so the whole session
 * happens inside that constructor call. Any exception that escapes is logged to the event log
 * where possible and shown in a crash box. Other static members create or read the data file, ask
 * whether to save when leaving modified data, and show open and save dialogs whose chosen name is
 * read back through GetSelectedFileName.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using System.Globalization;
using System.Reflection;


namespace GarvoZo
{
    public class Program
    {
            #region --------------------------Static Fields---------------------------

            #region Forms
            /// <summary>
            /// Forms are kept static so other code reaches them through Program; the constructor
            /// creates only frmLogon, frmMain, frmEditNotes and addempForm, and within this file
            /// only ChooseWeekForm is created besides those, in CreateDatabase.
            /// </summary>
            public static Logon frmLogon;
            public static MainForm frmMain;
            public static EditNotes frmEditNotes;
            public static AddRowToTemplate addempForm;
            public static WorkingHours workinghrsForm;
            public static SetGeneratorParameters generaterotaForm;
            public static GeneratingRota generatorForm;
            public static Loading LoadingForm;
            public static formAboutProgram aboutForm;
            public static GeneratorReport reportForm;
            public static ChooseWeek ChooseWeekForm;
            public static ImportTemplates formImportTemplates;
            public static RequestDetails requestForm;
            public static AddNewEmployee addempToStaffForm;
            public static ForWhom ChooseEmployee;
            public static HolidayDetails holidayForm;
            public static ContractDetails contractForm;
            public static UpdateEmployee updateEmployeeForm;
            public static ContractNewOrUpdate newOrUpdateForm;
            public static SetDayStatus specialStatusForm;
            public static formInputTemplateName inputTemplateNameForm;
            public static TemplateModificationReaction reactToTemplateModificationForm;
            public static ChooseTemplate frmChooseBaseTemplate;
            public static OpenFiles OpenFilesForm;

            #endregion
            //This class is used to start up the program, since "new UsingStatus().Show()" doesn't get things started
            public static Program program;
            public static Theme CurrentTheme;

            internal static MRUTracker MRUSQLFiles;
            internal static MRUTracker MRURotasFiles;
            public static CultureInfo CurrentCulture;
            internal static DataFile CurrentFile;
            internal static bool PlaySounds;
            public static User Logged;
            /// <summary>
            /// Assigned in the constructor; LogError and CloseLog throw a NullReferenceException if
            /// called before that.
            /// </summary>
            private static EventLog _log;
            internal static bool ShowDiscrepancies;
            #endregion

            #region --------------------------Disposal & Errors---------------------------
            #region Log
            public static void CloseLog() { _log.Close();}
            /// <summary>
            /// When an exception is given, its message, target site and stack trace are appended to
            /// the entry, which is then written as an Error under the product-name source.
            /// </summary>
            public static void LogError(string pEntry,Exception pException)
            {
                //We give the exception, if any, the same treatment we gave when we don't have an exception. So we append more info to the entry.
                if (pException != null)
                {
                    pEntry += ": " + pException.Message + Environment.NewLine;
                    pEntry += "TargetSite: " + pException.TargetSite + Environment.NewLine + Environment.NewLine;
                    pEntry += "StackTrace: " + pException.StackTrace + Environment.NewLine;
                }
                _log.WriteEntry(pEntry,EventLogEntryType.Error);
            }
            #endregion
            public static void Quit()
            {
                // Both MRU lists are written and the log closed before the main window closes;
                // Application.Exit then ends the message loop started in the constructor.
                MRURotasFiles.SaveList();
                MRUSQLFiles.SaveList();
                CloseLog();
                frmMain.DisableFormClosing();
                frmMain.Close();
                Application.Exit();
            }
            #endregion
            #region ----------------------------Main--------------------------------
            /// <summary>
            /// The main entry point for the application.
            /// </summary>
            [STAThread]
            static void Main()
            {
                try
                {
                    CurrentTheme = new Theme();
                    // The constructor does not return until Application.Run finishes, so this try
                    // covers the entire session.
                    program = new Program();
                }
                catch (Exception ex)
                {
                    string Msg = "Ay ay ay! PRIDATRO Organizer has just crashed! My apologies. " + Environment.NewLine + 
                        "The error was: " + ex.Message.ToLower();
                    // This local hides the static Logged user field; inside the catch it only
                    // records whether logging succeeded.
                    bool Logged = true;
                    try
                    {

                        // If the crash happened before _log was assigned, LogError throws and the
                        // message reports that the error could not be logged.
                        LogError("Crash", ex);
                        _log.Close();
                    }
                    catch
                    {
                        Logged = false;
                    }
                    finally
                    {
                        // Runs whether or not logging threw, so the message always ends with
                        // exactly one of the two status lines.
                        Msg += Environment.NewLine + (Logged ? "The error has been logged." : "I could not Log this error.");
                    }
                    MessageBox.Show(Msg, Properties.Resources.MESSAGEBOX_ERROR_CRASH_Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            #endregion
            #region ---------------------------Creation & Reading--------------------------
            /// <summary>
            /// Returns false only when no first Monday is given and the week chooser is not
            /// confirmed with OK. Otherwise it builds a new data file with a default template,
            /// optionally imports templates from another file, writes it to pFileName and returns
            /// true.
            /// </summary>
            public static bool CreateDatabase(string pFileName, DateTime? pFirstMonday, string pSourceFile_ImportTemplates, DataFile.CopyThose pDefineThem)
            {
                if (!pFirstMonday.HasValue)
                {
                    ChooseWeekForm = new ChooseWeek();
                    if (ChooseWeekForm.ShowDialog() == DialogResult.OK) 
                        pFirstMonday = ChooseWeekForm.GetChoice;
                    else 
                        return false;
                }
                CurrentFile = new DataFile(pFirstMonday.Value);

                Template t = new Template(Template.DefaultHours,Template.DefaultName);
                CurrentFile._templates.Add(Template.DefaultName,t);

                // Only string.Empty skips the import; a null source is still passed to
                // ImportTemplates.
                if (pSourceFile_ImportTemplates != string.Empty)
                    CurrentFile.ImportTemplates(pSourceFile_ImportTemplates, pDefineThem);

                // File.Create replaces any existing file at this path.
                FileStream f = File.Create(pFileName);
                CurrentFile.SaveTo(f);

                return true;
            }
            /// <summary>
            /// Returns the load exception, leaving CurrentFile unchanged, or null after the loaded
            /// file has been set up as CurrentFile.
            /// </summary>
            internal static Exception ReadDatabase(string pFileName)
            {
                KeyValuePair<Exception, DataFile> LoadingResults = DataFile.LoadFrom(pFileName);
                if (LoadingResults.Key != null)
                    return LoadingResults.Key;
                else
                {
                    CurrentFile = LoadingResults.Value;
                    CurrentFile.SetParentsAndWorkingHours();
                    // Reset after setup so a freshly loaded file starts out unmodified.
                    CurrentFile.Modified = false;
                    // Each successful read subscribes this prompt on the newly loaded DataFile.
                    CurrentFile.OnLeavingModifiedEntity += new Sheet.OnLeavingModifiedEntityEventHandler(CurrentFile_OnLeavingModifiedEntity);
                    return null;
                }
            }

            /// <summary>
            /// Returns false only on Cancel, which tells the caller to stay. Yes saves through the
            /// main form and returns true; No returns true without saving. The "#" in the message
            /// is replaced by the file name without its path.
            /// </summary>
            private static bool CurrentFile_OnLeavingModifiedEntity()
            {
                DialogResult d =  MessageBox.Show(Properties.Resources.MESSAGEBOX_QUESTION_SaveFile_MESSAGE.Replace("#",CurrentFile.FileNameNoPath), 
                    Properties.Resources.MESSAGEBOX_QUESTION_SaveFile_CAPTION,
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Question);
                if (d == DialogResult.Cancel)
                    return false;
                else
                {
                    if (d == DialogResult.Yes)
                        Program.frmMain.SaveFile();
                    return true;
                }
            }

            #endregion

            #region ---------------------------Obtaining Defaults--------------------
            public static string GetDefaultPath { get { return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData); } }
            public static string GetDefaultFileName { get { return Properties.Settings.Default.ROTAS_DefaultFileName; } }
            public static string GetDefaultExtension { get { return Properties.Settings.Default.ROTAS_DefaultFileExtension; } }
            /// <summary>
            /// Joins the application-data folder, the default name and the extension as
            /// folder\name.extension.
            /// </summary>
            public static string GetFullDefaultPathAndFileName { get { return Program.GetDefaultPath + @"\" + Program.GetDefaultFileName + "." + Program.GetDefaultExtension; } }
            #endregion

            #region ----------------------------Initialization--------------------------------
            public Program()
            {
                // Writes to the "Application" log under the product name; this must come before
                // anything can call LogError.
                _log = new EventLog("Application") { Source = Application.ProductName };
                
                CurrentCulture = new CultureInfo(Properties.Settings.Default.CULTURE);
                // Each tracker loads its stored list from the registry inside its own constructor.
                MRURotasFiles = new MRUTracker(Properties.Settings.Default.REGISTRY_MRU_Rotas_Suffix,Properties.Settings.Default.MRU_Rotas_MaximumFiles);
                MRUSQLFiles = new MRUTracker(Properties.Settings.Default.REGISTRY_MRU_SQL_Suffix, Properties.Settings.Default.MRU_SQL_MaximumFiles);
                PlaySounds = Properties.Settings.Default.SoundOnByDefault;
                ShowDiscrepancies = true;
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                #region Instantiation of forms

                frmLogon = new Logon();
                frmMain = new MainForm();
                frmEditNotes = new EditNotes();
                addempForm = new AddRowToTemplate();
                #endregion

                Assembly a = Assembly.GetExecutingAssembly();
                // Shows the executing assembly's file location in a message box before the logon
                // form appears.
                MessageBox.Show(a.Location);

                // Runs the message loop with frmLogon as the main form; the call returns only when
                // the loop ends, for example through Application.Exit in Quit.
                Application.Run(frmLogon);
            }
            #endregion

            #region ----------------------------Files------------------

            /// <summary>
            /// Reads from whichever dialog ShowFileDialog showed last; it throws if no dialog has
            /// been shown yet.
            /// </summary>
            public static string GetSelectedFileName { get { return _Current.FileName; } }
            private static OpenFileDialog _OpenDialog;
            private static SaveFileDialog _SaveDialog;
            private static FileDialog _Current;
            /// <summary>
            /// Each call creates a fresh dialog and remembers it in _Current. Open dialogs require
            /// the file to exist, save dialogs do not, and the dialog's result is returned.
            /// </summary>
            internal static DialogResult ShowFileDialog(string pFilter, string pInitialDirectory, bool pOpen, string pTitle)
            {
                if (pOpen)
                {
                    _OpenDialog = new OpenFileDialog();
                    _Current = _OpenDialog;
                }
                else
                {
                    _SaveDialog = new SaveFileDialog();
                    _Current = _SaveDialog;
                }
                _Current.Filter = pFilter;
                _Current.Title = pTitle;
                _Current.InitialDirectory = pInitialDirectory;
                _Current.CheckFileExists = pOpen;
                return _Current.ShowDialog();
            }
            private static DialogResult ShowSQLFileDialog(string pInitialDirectory, bool pOpen, string pTitle)
            {
                // The "#" in the filter resource is replaced with the configured SQLite extension.
                return ShowFileDialog(Properties.Resources.OPEN_FILE_SQLiteFilter.Replace("#", Properties.Settings.Default.SQLite_DefaultFileExtension), pInitialDirectory, pOpen, pTitle);
            }
            private static DialogResult ShowRotaFileDialog(string pInitialDirectory, bool pOpen,string pTitle)
            {
                return ShowFileDialog(Properties.Resources.OPEN_File_RotaFilter.Replace("#", Properties.Settings.Default.ROTAS_DefaultFileExtension), pInitialDirectory, pOpen,pTitle);
            }
                
            private static string SQLDirectory(string pProposition)
            {
                // Only null falls back to the default SQLite directory; an empty string is passed
                // through unchanged.
                return pProposition ?? SQLiteAccess.GetDefaultPath;
            }
            private static string RotaDirectory(string pProposition)
            {
                return pProposition ?? Program.GetDefaultPath;
            }

            public static DialogResult ShowSQLSaveAsDialog(string pInitialDirectory)
            {
                return ShowSQLFileDialog(SQLDirectory(pInitialDirectory), false, Properties.Resources.FILEDIALOGTitle_SaveAs_SQL);
            }

            public static DialogResult ShowRotaSaveAsDialog(string pInitialDirectory)
            {
                return ShowRotaFileDialog(RotaDirectory(pInitialDirectory), false, Properties.Resources.FILEDIALOGTitle_SaveAs_RotasTemplates);
            }
            public static DialogResult ShowSQLOpenDialog(string pInitialDirectory)
            {
                return ShowSQLFileDialog(SQLDirectory(pInitialDirectory), true, Properties.Resources.FILEDIALOGTitle_Open_SQL);
            }

            public static DialogResult ShowRotaOpenDialog(string pInitialDirectory)
            {
                return ShowRotaFileDialog(RotaDirectory(pInitialDirectory), true, Properties.Resources.FILEDIALOGTitle_Open_RotasTemplates);
            }
            /// <summary>
            /// Uses the rota filter in open mode, differing from ShowRotaOpenDialog only in its
            /// title.
            /// </summary>
            public static DialogResult ShowImportTemplatesDialog(string pInitialDirectory)
            {
                return ShowRotaFileDialog(RotaDirectory(pInitialDirectory), true, Properties.Resources.FILEDIALOGTitle_ImportTemplatesFrom);
            }
            #endregion    
    }
}
