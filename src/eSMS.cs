/*
 * Main window that loads SMS records from .csv, .xls and .xlsx files into the shared
 * eSMSData.smsList, shows them in a virtual list view, and hands all or selected records to an
 * httpSMSListSend instance for sending. The list view holds no items of its own:
 * RetrieveVirtualItem builds each row from smsList on demand, so VirtualListSize must follow the
 * list length whenever records are added or cleared. Record ids run from 1 in list order.
 * SetSMSStatus relies on id minus one being the row index when the sender's change events, which
 * may arrive on other threads, are marshalled back with Invoke. Settings are read from an XML file
 * by LoadSettings in the constructor, before the license checks. SaveSettings writes them when the
 * form closes, after sending has been stopped.
 */
using FileHelpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace eSMS
{
    public partial class eSMS : System.Windows.Forms.Form
    {
        /// <summary>
        /// The single sender used for every batch; its change and finish events are subscribed once
        /// in the constructor, so each batch reports through SMSChanged and SMSFinished.
        /// </summary>
        httpSMSListSend hsls = new httpSMSListSend();
        /// <summary>
        /// Path of the last successful data save, set only by the three Save*File methods after
        /// they finish without error; "" means nothing saved yet and keeps the plain Save item
        /// disabled.
        /// </summary>
        string lastSavedFile = "";
        /// <summary>
        /// Number of status updates in the current batch, reset to 0 by both send handlers and
        /// shown as the numerator in the status bar.
        /// </summary>
        private int sentSMSes;

        public eSMS()
        {
            InitializeComponent();
            smsListView.DoubleBuffering(true);
            // The splash is modal, so settings loading and the license check wait until it is
            // closed.
            Splash SF = new Splash();
            SF.ShowDialog();
            // Must run before the license calls below, because it hands the stored key, or "" on
            // first run, to InitializeKey.
            LoadSettings();
            //Check if eSMS is licensed.
            if (eSMSData.GeneralOptions.IsTrialLicense())
            {
                // A trial with fewer than one day left, for example 0 or a negative count, opens
                // the registration dialog; if the license is still not permanent afterwards the
                // form is closed.
                int LeftDays = eSMSData.GeneralOptions.GetLicenseLeftDays();
                if (LeftDays < 1)
                {
                    RegisterESMS RF = new RegisterESMS();
                    RF.ShowDialog();
                    if (!eSMSData.GeneralOptions.IsPermanentLicense())
                        this.Close();
                }
            }
            // Checked after the dialog above, so a license made permanent there also unlocks
            // Reports and hides the Register item.
            if (eSMSData.GeneralOptions.IsPermanentLicense())
            {
                reportsToolStripMenuItem.Enabled = true;
            }
            // Subscribed once here; every later StartSend call reports through these same
            // handlers.
            hsls.OnSMSChanged += new ChangedEventHandler(SMSChanged);
            hsls.OnSMSFinished += new ChangedEventHandler(SMSFinished);
            if (eSMSData.GeneralOptions.IsPermanentLicense())
            {
                registerToolStripMenuItem.Visible = false;
            }
        }

        private void RefreshSMSRoutes()
        {
            // In virtual mode Items.Count reports VirtualListSize, so the loop covers exactly the
            // rows the view shows, each re-resolved from its phone through the current routes.
            for (int I = 0; I < smsListView.Items.Count; I++)
            {
                eSMSData.smsList[I].carrier = eSMSData.GetCarrier(eSMSData.GetPhoneRouteCarrier(eSMSData.smsList[I].phone));
            }
            // The redraw makes RetrieveVirtualItem rebuild the rows, so new carrier names appear.
            this.smsListView.Refresh();
        }

        #region Data import and export

        private void LoadSettings()
        {
            // The settings file sits in a subfolder of the per-user local application data folder,
            // created here on first run so SaveSettings can later write into it.
            string VAppData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            string VFolder = Path.Combine(VAppData, "Lanretro");
            if (!Directory.Exists(VFolder))
                Directory.CreateDirectory(VFolder);
            // Kept on eSMSData so SaveSettings writes back to the same path.
            eSMSData.settingsFile = Path.Combine(VFolder, "eSMS.config");
            StreamReader reader = null;
            try
            {
                // The file is an XML list of key/value pairs, copied into eSMSData.eSMSSettings
                // one by one; keys absent from the file are left as they were.
                List<SerializableKeyValuePair> serializableDictionary = new List<SerializableKeyValuePair>();
                
                reader = new StreamReader(eSMSData.settingsFile);
                XmlSerializer serializer = new XmlSerializer(serializableDictionary.GetType());
                serializableDictionary = (List<SerializableKeyValuePair>)serializer.Deserialize(reader);
                foreach (SerializableKeyValuePair item in serializableDictionary)
                {
                    eSMSData.eSMSSettings[item.key] = item.value;
                }
                // Countries, carriers and routes are each stored as one serialized string inside
                // the settings and rebuilt by eSMSData.
                eSMSData.DeserializeCountries(eSMSData.eSMSSettings["CountryCodes"].ToString());
                eSMSData.DeserializeCarriers(eSMSData.eSMSSettings["Carriers"].ToString());
                eSMSData.DeserializeRoutes(eSMSData.eSMSSettings["Routes"].ToString());

                eSMSData.GeneralOptions.Language = eSMSData.eSMSSettings["Language"].ToString();
                // Convert.ToInt16 turns a stored "10" into 10 and a null value into 0; a number
                // above 32767 throws and lands in the catch, leaving the settings after it unread.
                eSMSData.GeneralOptions.MaxSimultaneousConnections = Convert.ToInt16(eSMSData.eSMSSettings["MaxSimultaneousConnections"]);
                eSMSData.GeneralOptions.Timeout = Convert.ToInt16(eSMSData.eSMSSettings["Timeout"]);
                // Applies the Language value read just above.
                eSMSData.GeneralOptions.SetLanguage();
                // A missing Key or User entry reads as "", the same empty key the first-run path
                // passes.
                eSMSData.GeneralOptions.InitializeKey(eSMSData.eSMSSettings["Key"] == null ? "" : eSMSData.eSMSSettings["Key"].ToString());
                eSMSData.GeneralOptions.RegistrationUser = eSMSData.eSMSSettings["User"] == null ? "" : eSMSData.eSMSSettings["User"].ToString();
                // Lifetime totals; SaveSettings adds this session's counts to them before writing.
                eSMSData.GeneralOptions.TStatistics.Success = Convert.ToInt64(eSMSData.eSMSSettings["TSuccesses"]);
                eSMSData.GeneralOptions.TStatistics.Error = Convert.ToInt64(eSMSData.eSMSSettings["TErrors"]);
            }
            catch (Exception V_ex)
            {
                // A missing settings file is the normal first-run case and is not reported: it
                // starts the 30-day trial. Any other failure is shown.
                if (!(V_ex is System.IO.FileNotFoundException))
                    MessageBox.Show(V_ex.Message, "eSMS Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    eSMSData.GeneralOptions.InitializeKey("");
            }
            // Runs after both the try and its catch, so the reader is closed after a good read and
            // after a handled failure; it stays null when the file was missing.
            if (reader != null)
                reader.Close();

        }

        private void SaveSettings()
        {
            try
            {
                // Rebuilds every entry from the live data, so edits made in the dialogs this
                // session reach the file.
                eSMSData.eSMSSettings["CountryCodes"] = eSMSData.SerializeCountries();
                eSMSData.eSMSSettings["Carriers"] = eSMSData.SerializeCarriers();
                eSMSData.eSMSSettings["Routes"] = eSMSData.SerializeRoutes();
                eSMSData.eSMSSettings["Language"] = eSMSData.GeneralOptions.Language;
                eSMSData.eSMSSettings["MaxSimultaneousConnections"] = eSMSData.GeneralOptions.MaxSimultaneousConnections.ToString();
                eSMSData.eSMSSettings["Timeout"] = eSMSData.GeneralOptions.Timeout.ToString();
                eSMSData.eSMSSettings["Key"] = eSMSData.GeneralOptions.RegistrationKey;
                eSMSData.eSMSSettings["User"] = eSMSData.GeneralOptions.RegistrationUser;
                // Lifetime totals are written as stored totals plus session counts:
                // TStatistics.Success 100 and SStatistics.Success 5 give "105", which LoadSettings
                // reads back as the new lifetime total.
                eSMSData.eSMSSettings["TSuccesses"] = (eSMSData.GeneralOptions.TStatistics.Success + eSMSData.GeneralOptions.SStatistics.Success).ToString();
                eSMSData.eSMSSettings["TErrors"] = (eSMSData.GeneralOptions.TStatistics.Error + eSMSData.GeneralOptions.SStatistics.Error).ToString();
                // Flattened to a list of pairs because XmlSerializer cannot serialize a
                // dictionary; LoadSettings reads the same list shape back.
                List<SerializableKeyValuePair> serializableDictionary = new List<SerializableKeyValuePair>();
                foreach (string item in eSMSData.eSMSSettings.Keys)
                {
                    serializableDictionary.Add(new SerializableKeyValuePair(item, eSMSData.eSMSSettings[item]));   
                }
                // StreamWriter replaces any existing file at the path LoadSettings chose.
                using (StreamWriter writer = new StreamWriter(eSMSData.settingsFile))
                {
                    XmlSerializer serializer = new XmlSerializer(serializableDictionary.GetType());
                    serializer.Serialize(writer, serializableDictionary);
                    writer.Close();
                }
            }
            catch (Exception V_ex)
            {
                MessageBox.Show(V_ex.Message, "eSMS Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Loads a file containing phone, sender and message data
        /// </summary>
        /// <param name="FileName">Path to the file</param>
        private void LoadCSVFile(string FileName)
        {
            try
            {
                FileInfo FI = new FileInfo(FileName);
                using (GenericParsing.GenericParser parser = new GenericParsing.GenericParser())
                {
                    // No header row: every row, including the first, is a record with column 0
                    // phone, 1 sender and 2 message; the quote qualifier lets a quoted field
                    // contain commas.
                    parser.SetDataSource(FileName);
                    parser.ColumnDelimiter = ',';
                    parser.FirstRowHasHeader = false;
                    parser.MaxBufferSize = 4096;
                    parser.TextQualifier = '\"';
                    // Ids continue after existing records, so with 10 records already loaded the
                    // first new row gets id 11; SetSMSStatus depends on id − 1 matching the row
                    // index.
                    int CF = eSMSData.smsList.Count + 1;
                    while (parser.Read())
                    {
                        smsObject SO = new smsObject(CF++);
                        SO.phone = parser[0];
                        SO.sender = parser[1] ?? "";
                        // The carrier is resolved once at import from the phone's route;
                        // RefreshSMSRoutes redoes it when routes change.
                        SO.carrier = eSMSData.GetCarrier(eSMSData.GetPhoneRouteCarrier(SO.phone));
                        SO.message = parser[2] ?? "";
                        eSMSData.smsList.Add(SO);
                    }
                }
            }
            catch (Exception V_ex)
            {
                // Records added before the failing row stay in smsList, and the caller still
                // updates the view count afterwards.
                MessageBox.Show(V_ex.Message, "Read file error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads a file containing phone, sender and message data
        /// </summary>
        /// <param name="FileName">Path to the file</param>
        private void LoadXLSFile(string FileName)
        {
            try
            {
                // Only the first worksheet is read; columns 0 to 2 hold phone, sender and message,
                // the same layout SaveXLSFile writes.
                ExcelLibrary.SpreadSheet.Workbook wb = ExcelLibrary.SpreadSheet.Workbook.Load(FileName);
                int CF = eSMSData.smsList.Count + 1;
                ExcelLibrary.SpreadSheet.Worksheet ws = wb.Worksheets.First();
                // Both row bounds are inclusive, so a sheet using rows 0 to 4 gives five
                // iterations.
                for (int row = ws.Cells.FirstRowIndex; row <= ws.Cells.LastRowIndex; row++)
                {
                    ExcelLibrary.SpreadSheet.Row r = ws.Cells.GetRow(row);
                    // As with .xlsx, rows with an empty first cell are skipped before an id is
                    // taken, and an empty sender or message reads as "".
                    if (r.GetCell(0).Value == null)
                        continue;
                    smsObject SO = new smsObject(CF++);
                    SO.phone = r.GetCell(0).Value.ToString();
                    SO.sender = Convert.ToString(r.GetCell(1).Value);
                    SO.carrier = eSMSData.GetCarrier(eSMSData.GetPhoneRouteCarrier(SO.phone));
                    SO.message = Convert.ToString(r.GetCell(2).Value);
                    eSMSData.smsList.Add(SO);
                }
            }
            catch (Exception V_ex)
            {
                MessageBox.Show(V_ex.Message, "Read file error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads a file containing phone, sender and message data
        /// </summary>
        /// <param name="FileName">Path to the file</param>
        private void LoadXLSXFile(string FileName)
        {
            try
            {
                FileInfo fileInfo = new FileInfo(FileName);
                using (OfficeOpenXml.ExcelPackage xlPackage = new OfficeOpenXml.ExcelPackage(fileInfo))
                {
                    OfficeOpenXml.ExcelWorkbook wb = xlPackage.Workbook;
                    int CF = eSMSData.smsList.Count + 1;
                    OfficeOpenXml.ExcelWorksheet ws = wb.Worksheets.First();
                    // A worksheet with no used cells has no Dimension, so nothing is added.
                    if (ws.Dimension == null)
                        return;
                    // Dimension rows are 1-based while Offset counts from A1, hence the −1: a used
                    // range of rows 2 to 5 gives offsets 1 to 4, which reach rows 2 to 5.
                    for (int row = ws.Dimension.Start.Row - 1; row < ws.Dimension.End.Row; row++)
                    {
                        // A row with an empty first cell is skipped before an id is taken, so ids
                        // stay consecutive.
                        if (ws.Cells.Offset(row, 0, 1, 1).Value != null)
                        {
                            smsObject SO = new smsObject(CF++);
                            SO.phone = ws.Cells.Offset(row, 0, 1, 1).Value == null ? "" : ws.Cells.Offset(row, 0, 1, 1).Value.ToString();
                            // Missing sender or message cells become "".
                            SO.sender = ws.Cells.Offset(row, 1, 1, 1).GetValue<string>() == null ? "" : ws.Cells.Offset(row, 1, 1, 1).GetValue<string>();
                            SO.carrier = eSMSData.GetCarrier(eSMSData.GetPhoneRouteCarrier(SO.phone));
                            SO.message = ws.Cells.Offset(row, 2, 1, 1).GetValue<string>() == null ? "" : ws.Cells.Offset(row, 2, 1, 1).GetValue<string>();
                            eSMSData.smsList.Add(SO);
                        }
                    }
                }
            }
            catch (Exception V_ex)
            {
                MessageBox.Show(V_ex.Message, "Read file error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Form events
        /// <summary>
        /// Shows the Carrier viewer/editor form, eSMSData.carrierList list is updated
        /// </summary>
        private void sMSCarriersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Snapshot copy taken before the dialog, used both to detect changes and to restore on
            // Cancel.
            List<Carrier> OldList = new List<Carrier>();
            OldList.AddRange(eSMSData.carrierList);
            Carriers F = new Carriers();
            if (F.ShowDialog() == DialogResult.OK)
            {
                // Except acts as a set difference in both directions, so additions and removals
                // count as changes while a pure reordering does not; equality is whatever
                // Carrier's Equals provides.
                if (OldList.Except(eSMSData.carrierList).Count() > 0 
                    || eSMSData.carrierList.Except(OldList).Count() > 0)
                {
                    //There where some modifications
                    // Keeps only the routes whose carrierName still matches an existing carrier,
                    // in their original order.
                    List<Route> L = new List<Route>();
                    foreach (Route route in eSMSData.routingList)
                    {
                        foreach (Carrier carrier in eSMSData.carrierList)
                        {
                            if (route.carrierName == carrier.name)
                            {
                                L.Add(route);
                                break;
                            }
                        }
                    }
                    // The same routingList object is kept and refilled, dropping routes that name
                    // a carrier no longer present.
                    eSMSData.routingList.Clear();
                    eSMSData.routingList.AddRange(L);
                    // Records whose route pointed at a removed carrier are re-resolved here.
                    RefreshSMSRoutes();
                }
            }
            else 
            {
                //Cancel
                if (OldList.Except(eSMSData.carrierList).Count() > 0
                    || eSMSData.carrierList.Except(OldList).Count() > 0)
                {
                    //There where some modifications
                    eSMSData.carrierList = OldList;
                }
            }
        }

        /// <summary>
        /// Shows the Route viewer/editor form, eSMSData.routingList is updated
        /// </summary>
        private void routesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Snapshot copy taken before the dialog, for the same change check and Cancel restore
            // as the carrier editor.
            List<Route> OldList = new List<Route>();
            OldList.AddRange(eSMSData.routingList);
            Routing F = new Routing();
            if (F.ShowDialog() == DialogResult.OK)
            {
                // Only a real change re-resolves carriers; on Cancel with edits the snapshot is
                // put back and records are left untouched.
                if (OldList.Except(eSMSData.routingList).Count() > 0
                    || eSMSData.routingList.Except(OldList).Count() > 0)
                {
                    //There where some modifications
                    RefreshSMSRoutes();
                }
            }
            else 
            {
                //Cancel
                if (OldList.Except(eSMSData.routingList).Count() > 0
                    || eSMSData.routingList.Except(OldList).Count() > 0)
                {
                    //There where some modifications
                    eSMSData.routingList = OldList;
                }
            }
        }

        /// <summary>
        /// Used on form closing to stop sending and to save the settings
        /// </summary>
        private void eSMS_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Repeats until StopSend reports true; DoEvents keeps the UI thread processing
            // messages, so the Invoke calls SetSMSStatus and ResetMenu make from other threads can
            // complete meanwhile.
            while (!hsls.StopSend()) 
            {
                System.Windows.Forms.Application.DoEvents();
            }
            // Saving after the stop means this session's send counts are included in the totals
            // SaveSettings writes.
            SaveSettings();
        }

        /// <summary>
        /// Clears the SMS data from the list
        /// </summary>
        private void clearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            eSMSData.smsList.Clear();
            // The virtual size drops to 0 together with the list, so RetrieveVirtualItem is not
            // asked for rows that no longer exist. A virtual list has no items of its own to clear,
            // and Mono refuses Items.Clear() on one.
            this.smsListView.VirtualListSize = 0;
            this.toolStripStatusText.Text = "";
            lastSavedFile = "";
            // Nothing is left to save once the list is empty, and Save loses its file name.
            saveFileToolStripMenuItem.Enabled = false;
            saveToolStripMenuItem.Enabled = false;
            saveToolStripMenuItem.Text = "Save";
        }

        /// <summary>
        /// Add files contents to the SMS data list, possible filetypes are:
        /// .xls, .xlsx and .csv
        /// </summary>
        private void addFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog OFD = new OpenFileDialog();
            OFD.Filter = "Data files (*.xlsx;*.xls;*.csv)|*.xlsx;*.xls;*.csv";
            // Several files may be chosen; each one is appended in turn with ids continuing across
            // them.
            OFD.Multiselect = true;
            OFD.Title = "eSMS - Add sms file";
            if (OFD.ShowDialog() == DialogResult.OK)
            {
                foreach (string fileName in OFD.FileNames)
                {
                    // Matching is by lower-cased extension, so "DATA.CSV" is read as CSV; any
                    // other extension is skipped without a message.
                    switch (Path.GetExtension(fileName).ToLower())
                    {
                        case ".csv":
                            LoadCSVFile(fileName);
                            break;
                        case ".xls":
                            LoadXLSFile(fileName);
                            break;
                        case ".xlsx":
                            LoadXLSXFile(fileName);
                            break;
                    }
                }
            }
            // Runs even when the dialog is cancelled, which simply re-syncs the view with smsList.
            if (eSMSData.smsList.Count > 0)
            {
                saveFileToolStripMenuItem.Enabled = true;
            }
            // The new size makes the view ask RetrieveVirtualItem for the added rows; the status
            // reads, for example, "25 SMSes".
            this.smsListView.VirtualListSize = eSMSData.smsList.Count;
            this.toolStripStatusText.Text = eSMSData.smsList.Count.ToString() + " SMSes";
        }

        /// <summary>
        /// Shows the settings form
        /// </summary>
        private void eSMSOptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only these two values are restored on Cancel; anything else the dialog changes
            // stays.
            int ConnectionTimeout = eSMSData.GeneralOptions.Timeout;
            int MaximumConnection = eSMSData.GeneralOptions.MaxSimultaneousConnections;
            eSMSOptions F = new eSMSOptions();
            if (F.ShowDialog() != DialogResult.OK)
            {
                //Cancel settings, reset initial data
                eSMSData.GeneralOptions.Timeout = ConnectionTimeout;
                eSMSData.GeneralOptions.MaxSimultaneousConnections = MaximumConnection;
            }
        }

        /// <summary>
        /// Shows the about dialog
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            About F = new About();
            F.ShowDialog();
        }
        

        #endregion

        #region Sending
        /// <summary>
        /// Delegate used to re-send SetSMSStatus onto the UI thread.
        /// </summary>
        private delegate void SetSMSStatusCallback(smsObject smsO);
        private void SetSMSStatus(smsObject smsO)
        {
            if (smsO == null)
                return;
            // Called from another thread, the call goes through Invoke, which waits until the UI
            // thread has run it.
            if (smsListView.InvokeRequired)
            {
                SetSMSStatusCallback d = new SetSMSStatusCallback(SetSMSStatus);
                this.Invoke(d, new object[] { smsO });
            }
            else
            {
                // The row index is id − 1; comparing the row's text with the id checks the row
                // shows this record, and if not, nothing is updated.
                ListViewItem V_SMS = smsListView.Items[smsO.id - 1];
                if (V_SMS.Text == smsO.id.ToString())
                {
                    // Redraws only that row; RetrieveVirtualItem rebuilds it with the new status.
                    smsListView.RedrawItems(smsO.id - 1, smsO.id - 1, false);
                    // Counts updates against the batch size, so the third update of ten shows
                    // "3/10 SMSes".
                    toolStripStatusText.Text = ++sentSMSes + "/" + hsls.smsList.Count + " SMSes";                    
                    toolStripProgressBar1.PerformStep();
                }
            }
        }

        /// <summary>
        /// Handler for hsls.OnSMSChanged; the sender is the smsObject whose state changed.
        /// </summary>
        private void SMSChanged(object sender, EventArgs e)
        {
            SetSMSStatus((smsObject)sender);
        }
        private delegate void ResetMenuCallback();
        /// <summary>
        /// Puts back the menu state the send handlers changed, marshalled to the UI thread the same
        /// way as SetSMSStatus.
        /// </summary>
        private void ResetMenu()
        {
            if ((this.menuStrip1.InvokeRequired))
            {
                ResetMenuCallback d = new ResetMenuCallback(ResetMenu);
                this.Invoke(d, new object[] { });
            }
            else
            {
                fileToolStripMenuItem.Enabled = true;
                sendSelectedToolStripMenuItem.Enabled = true;
                sendAllToolStripMenuItem.Enabled = true;
                settingsToolStripMenuItem.Enabled = true;
                stopToolStripMenuItem.Enabled = false;
                toolStripProgressBar1.Visible = false;
                // Back to 1, the Minimum both send handlers set.
                toolStripProgressBar1.Value = 1;
            }
        }
        
        /// <summary>
        /// Handler for hsls.OnSMSFinished, the only path to ResetMenu.
        /// </summary>
        private void SMSFinished(object sender, EventArgs e)
        {
            ResetMenu();
        }

        /// <summary>
        /// Initializes sending for the selected SMS records in the list.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sendSelectedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (smsListView.SelectedIndices.Count == 0)
                return;
            // Reset before the batch, so the status counter starts at 1 for its first update.
            sentSMSes = 0;
            List<smsObject> smsL = new List<smsObject>();
            // In virtual mode the selected indices are positions in smsList itself.
            foreach (int selectedIndex in smsListView.SelectedIndices)
            {
                smsL.Add(eSMSData.smsList[selectedIndex]);
            }
            // Menus that could change the list or settings are locked before StartSend and
            // unlocked by ResetMenu when the sender reports finished.
            sendSelectedToolStripMenuItem.Enabled = false;
            sendAllToolStripMenuItem.Enabled = false;
            fileToolStripMenuItem.Enabled = false;
            settingsToolStripMenuItem.Enabled = false;
            toolStripProgressBar1.Step = 1;
            toolStripProgressBar1.Minimum = 1;
            // One step per status update: three selected rows give a range of 1 to 3.
            toolStripProgressBar1.Maximum = smsL.Count;
            toolStripProgressBar1.Visible = true;
            hsls.StartSend(smsL);
            // Stop becomes available only after StartSend has been called.
            stopToolStripMenuItem.Enabled = true;
        }

        /// <summary>
        /// Initializes sending for all of the records in the list.
        /// </summary>
        private void sendAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (eSMSData.smsList.Count <= 0)
                return;
            fileToolStripMenuItem.Enabled = false;
            sendSelectedToolStripMenuItem.Enabled = false;
            sendAllToolStripMenuItem.Enabled = false;
            settingsToolStripMenuItem.Enabled = false;
            toolStripProgressBar1.Step = 1;
            toolStripProgressBar1.Minimum = 1;
            toolStripProgressBar1.Maximum = eSMSData.smsList.Count;
            toolStripProgressBar1.Visible = true;
            sentSMSes = 0;
            // Unlike Send selected, the shared smsList itself is passed, not a copy.
            hsls.StartSend(eSMSData.smsList);
            stopToolStripMenuItem.Enabled = true;
        }

        /// <summary>
        /// Stops sending SMS records
        /// </summary>
        private void stopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menus stay locked until hsls raises OnSMSFinished.
            hsls.StopSend();
        }

        /// <summary>
        /// Registration form for eSMS
        /// </summary>
        private void registerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RegisterESMS F = new RegisterESMS();
            F.ShowDialog();
            // Hides the item once a permanent license exists.
            if (eSMSData.GeneralOptions.IsPermanentLicense())
            {
                registerToolStripMenuItem.Visible = false;
            }
        }

        private void saveFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (eSMSData.smsList.Count == 0)
                return;
            SaveFileDialog SFD = new SaveFileDialog();
            SFD.Title = "eSMS save SMS data";
            SFD.Filter = "Excel Workbook|*.xlsx|Excel 2003 Workbook|*.xls|CSV File|*.csv";
            if (SFD.ShowDialog() == DialogResult.OK)
            {
                // Dispatch by extension; an extension outside the three is ignored.
                switch (Path.GetExtension(SFD.FileName).ToLower())
                {
                    case ".xls":
                        SaveXLSFile(SFD.FileName);
                        break;
                    case ".xlsx":
                        SaveXLSXFile(SFD.FileName);
                        break;
                    case ".csv":
                        SaveCSVFile(SFD.FileName);
                        break;
                }
            }
            // lastSavedFile changes only on success, so after saving "out.csv" the item reads
            // "Save out.csv"; a failed or cancelled save keeps the earlier file, if any.
            if (lastSavedFile != "")
            {
                saveToolStripMenuItem.Text = "Save " + Path.GetFileName(lastSavedFile);
                saveToolStripMenuItem.Enabled = true;
            }
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Re-saves to the same path in the same format; the item is enabled only once
            // lastSavedFile is set.
            switch (Path.GetExtension(lastSavedFile).ToLower())
            {
                case ".xls":
                    SaveXLSFile(lastSavedFile);
                    break;
                case ".xlsx":
                    SaveXLSXFile(lastSavedFile);
                    break;
                case ".csv":
                    SaveCSVFile(lastSavedFile);
                    break;
            }            
        }
        
        private void SaveXLSFile(string FileName)
        {
            try
            {
                ExcelLibrary.SpreadSheet.Workbook book = new ExcelLibrary.SpreadSheet.Workbook();
                // The sheet is named after the current date, in day.month-abbreviation.year form.
                ExcelLibrary.SpreadSheet.Worksheet sheet = new ExcelLibrary.SpreadSheet.Worksheet(DateTime.Now.ToString("dd.MMM.yyyy"));
                book.Worksheets.Add(sheet);

                int I = 0;
                for (I = 0; I < eSMSData.smsList.Count; I++)
                {
                    sheet.Cells[I, 0] = new ExcelLibrary.SpreadSheet.Cell(eSMSData.smsList[I].phone);
                    sheet.Cells[I, 1] = new ExcelLibrary.SpreadSheet.Cell(eSMSData.smsList[I].sender);
                    sheet.Cells[I, 2] = new ExcelLibrary.SpreadSheet.Cell(eSMSData.smsList[I].message);
                    sheet.Cells[I, 3] = new ExcelLibrary.SpreadSheet.Cell(eSMSData.smsList[I].country);
                    sheet.Cells[I, 4] = new ExcelLibrary.SpreadSheet.Cell(eSMSData.smsList[I].carrier == null ? "" : eSMSData.smsList[I].carrier.name);
                    sheet.Cells[I, 5] = new ExcelLibrary.SpreadSheet.Cell(eSMSData.smsList[I].sendResult);
                }
                book.Save(FileName);
                // Remembered only after book.Save returns.
                lastSavedFile = FileName;
            }
            catch (Exception V_ex)
            {
                MessageBox.Show(V_ex.Message, "Save file error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SaveXLSXFile(string FileName)
        {
            try
            {
                FileInfo newFile = new FileInfo(FileName);
                // An existing file is deleted first, so the package starts as a new workbook
                // instead of opening the old one.
                if (newFile.Exists)
                {
                    System.IO.File.Delete(FileName);
                }
                OfficeOpenXml.ExcelPackage xlPackage = new OfficeOpenXml.ExcelPackage(newFile);
                OfficeOpenXml.ExcelWorksheet ws = xlPackage.Workbook.Worksheets.Add("SMS");

                // EPPlus cells are 1-based, so record 0 lands in row 1; the columns match the .xls
                // layout.
                for (int I = 0; I < eSMSData.smsList.Count; I++)
                {
                    ws.Cells[I + 1, 1].Value = eSMSData.smsList[I].phone;
                    ws.Cells[I + 1, 2].Value = eSMSData.smsList[I].sender;
                    ws.Cells[I + 1, 3].Value = eSMSData.smsList[I].message;
                    ws.Cells[I + 1, 4].Value = eSMSData.smsList[I].country;
                    ws.Cells[I + 1, 5].Value = eSMSData.smsList[I].carrier == null ? "" : eSMSData.smsList[I].carrier.name;
                    ws.Cells[I + 1, 6].Value = eSMSData.smsList[I].sendResult;
                }
                xlPackage.Encryption.IsEncrypted = false;
                xlPackage.Save();
                lastSavedFile = FileName;
            }
            catch (Exception V_ex)
            {
                MessageBox.Show(V_ex.Message, "Save file error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SaveCSVFile(string FileName)
        {
            try
            {
                // FileHelpers writes one line per csvData record, with the field layout defined by
                // csvData.
                FileHelperEngine<csvData> engine = new FileHelperEngine<csvData>();
                csvData[] csvD = new csvData[eSMSData.smsList.Count];
                for (int I = 0; I < eSMSData.smsList.Count; I++)
                {
                    csvD[I] = new csvData();
                    csvD[I].phone = eSMSData.smsList[I].phone;
                    csvD[I].sender = eSMSData.smsList[I].sender;
                    csvD[I].message = eSMSData.smsList[I].message;
                    csvD[I].country = eSMSData.smsList[I].country;
                    csvD[I].carrierName = eSMSData.smsList[I].carrier == null ? "" : eSMSData.smsList[I].carrier.name;
                    csvD[I].postResult = eSMSData.smsList[I].sendResult;
                }
                engine.WriteFile(FileName, csvD);
                // Remembered only after WriteFile returns.
                lastSavedFile = FileName;
            }
            catch (Exception V_ex)
            {
                MessageBox.Show(V_ex.Message, "Save file error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void eSMSHomepageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.lanretro.net/eSMS.html");
            }
            catch (System.ComponentModel.Win32Exception)
            {
                // Mono on Linux cannot open an address by itself, so the desktop's opener is asked.
                System.Diagnostics.Process.Start("xdg-open", "http://www.lanretro.net/eSMS.html");
            }
        }

        private void reportsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item is enabled in the constructor only for a permanent license.
            Reports F = new Reports();
            F.ShowDialog();
        }

        #endregion

        #region Save and Load Settings

        private void loadSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog OFD = new OpenFileDialog();
            OFD.Filter = "eSMS Settings|*.eSMS";
            OFD.Title = "eSMS load settings";
            try
            {
                if (OFD.ShowDialog() == DialogResult.OK)
                {
                    // The export is an XML string array of six slots: a marker, countries,
                    // carriers, routes, maximum connections and timeout, the layout
                    // saveSetingsToolStripMenuItem_Click writes.
                    string[] returnDataSet = new string[6];
                    using (StreamReader reader = new StreamReader(OFD.FileName))
                    {
                        XmlSerializer serializer = new XmlSerializer(returnDataSet.GetType());
                        returnDataSet = (string[])serializer.Deserialize(reader);
                    }
                    // A file without the marker in slot 0 changes nothing, but carriers are still
                    // re-resolved below.
                    if (returnDataSet[0] == "eSMS Settings")
                    {
                        eSMSData.DeserializeCountries(returnDataSet[1]);
                        eSMSData.DeserializeCarriers(returnDataSet[2]);
                        eSMSData.DeserializeRoutes(returnDataSet[3]);
                        // A shorter array or a non-numeric value throws into the catch, which
                        // shows one generic message; values applied before it stay.
                        eSMSData.GeneralOptions.MaxSimultaneousConnections = Convert.ToInt16(returnDataSet[4]);
                        eSMSData.GeneralOptions.Timeout = Convert.ToInt16(returnDataSet[5]);
                    }
                    //Update SMS Routes
                    RefreshSMSRoutes();
                }
            }
            catch
            {
                MessageBox.Show("There was an error when loading settings.", "eSMS error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void saveSetingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog OFD = new SaveFileDialog();
            OFD.Title = "eSMS save settings";
            OFD.Filter = "eSMS Settings|*.eSMS";
            try
            {
                if (OFD.ShowDialog() == DialogResult.OK)
                {
                    // This export leaves out language, key, user and statistics, which only
                    // SaveSettings writes.
                    string[] returnDataSet = new string[6];
                    returnDataSet[0] = "eSMS Settings";
                    returnDataSet[1] = eSMSData.SerializeCountries();
                    returnDataSet[2] = eSMSData.SerializeCarriers();
                    returnDataSet[3] = eSMSData.SerializeRoutes();
                    returnDataSet[4] = eSMSData.GeneralOptions.MaxSimultaneousConnections.ToString();
                    returnDataSet[5] = eSMSData.GeneralOptions.Timeout.ToString();
                    StreamWriter writer = new StreamWriter(OFD.FileName);
                    XmlSerializer serializer = new XmlSerializer(returnDataSet.GetType());
                    serializer.Serialize(writer, returnDataSet);
                    writer.Close();
                }
            }
            catch
            {
                MessageBox.Show("There was an error when saving settings.", "eSMS error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        private void smsListView_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
        {
            // e.ItemIndex indexes smsList directly. The status is empty until a result exists, and
            // while the row has no carrier (its route gone since), then "Sent" when the result
            // contains the carrier's response text, otherwise "Error".
            smsObject smsO = eSMSData.smsList[e.ItemIndex];
            string SMSSendStatus = "";
            if (smsO.sendResult != null && smsO.carrier != null)
                SMSSendStatus = smsO.sendResult.Contains(smsO.carrier.response) ? "Sent" : "Error";
            // Sub-items follow the designer's column order: No., Phone, Sender, Message, Message
            // Count, Destination (country), Carrier, Status; the id in Text is what SetSMSStatus
            // compares.
            ListViewItem item = new ListViewItem();
            item.Text = smsO.id.ToString();
            item.SubItems.Add(smsO.phone);
            item.SubItems.Add(smsO.sender);
            item.SubItems.Add(smsO.message);
            item.SubItems.Add(smsO.messagecount.ToString());
            item.SubItems.Add(smsO.country);
            item.SubItems.Add(smsO.carrier == null ? "" : smsO.carrier.name);
            item.SubItems.Add(SMSSendStatus);
            e.Item = item;
        }

    }
}
