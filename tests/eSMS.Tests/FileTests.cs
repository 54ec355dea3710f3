/*
 * Checks loading and saving SMS rows and settings through the main form's File and Settings menu
 * handlers, with each file dialog answered in advance by TestHelper.AnswerFileDialog. The test
 * files go into the directory TestHelper.Reset returns: CSV is written as raw text, .xls through
 * NPOI's HSSF and .xlsx through EPPlus. Rows holds the phone, sender and message triples the
 * loaders must give back. AssertRowsLoaded compares a run of loaded rows against them by position
 * and by id.
 */
using System.IO;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using OfficeOpenXml;
using Xunit;

namespace eSMS.Tests
{
    /// <summary>
    /// File > Add files, Save as, Save and Clear data, and Settings > Load Settings and Save
    /// Setings, each through the menu handler with its file dialog answered.
    /// </summary>
    public class FileTests
    {
        /// <summary>
        /// The first message needs CSV quoting with doubled quotes and the third is empty, so every
        /// format is tested on both cases.
        /// </summary>
        static string[][] Rows =
        {
            new[] { "+4915112345678", "Shop", "Hello, \"world\"" },
            new[] { "0033612345678", "Shop", "Bonjour" },
            new[] { "12645551234", "Bank", "" }
        };

        /// <summary>
        /// Answers the next file dialog with the path, then runs the Add files handler that asks
        /// for it.
        /// </summary>
        static void AddFile(Form F, string path)
        {
            TestHelper.AnswerFileDialog(path);
            TestHelper.ClickMenu(F, "addFileToolStripMenuItem_Click");
        }

        static void SaveAs(Form F, string path)
        {
            TestHelper.AnswerFileDialog(path);
            TestHelper.ClickMenu(F, "saveFileToolStripMenuItem_Click");
        }

        /// <summary>
        /// Ids start at 1 and continue across files, so the row with id firstId sits at index
        /// firstId - 1. For example, the second three-row file starts at id 4, at index 3.
        /// </summary>
        static void AssertRowsLoaded(int firstId)
        {
            for (int I = 0; I < Rows.Length; I++)
            {
                smsObject SO = eSMSData.smsList[firstId - 1 + I];
                Assert.Equal(firstId + I, SO.id);
                Assert.Equal(Rows[I], new[] { SO.phone, SO.sender, SO.message });
            }
        }

        /// <summary>
        /// Loads the same three rows from CSV, .xls and .xlsx in turn, giving ids 1 to 9. The route
        /// from 49 to De must attach De to the +49 row and leave the 0033 row, which has no route,
        /// without a carrier.
        /// </summary>
        [Fact]
        public void AddFilesAppendsCsvXlsAndXlsxRowsWithCountryAndCarrier()
        {
            string dir = TestHelper.Reset();
            eSMSData.carrierList.Add(new Carrier { name = "De" });
            eSMSData.routingList.Add(new Route { countryCode = "49", carrierName = "De" });
            // The quoted message doubles its inner quotes, and the last row's message is an empty
            // quoted field.
            File.WriteAllText(Path.Combine(dir, "a.csv"),
                "+4915112345678,Shop,\"Hello, \"\"world\"\"\"\n0033612345678,Shop,Bonjour\n12645551234,Bank,\"\"\n");
            HSSFWorkbook xls = new HSSFWorkbook();
            ISheet sheet = xls.CreateSheet("SMS");
            ExcelPackage xlsx = new ExcelPackage(new FileInfo(Path.Combine(dir, "c.xlsx")));
            ExcelWorksheet ws = xlsx.Workbook.Worksheets.Add("SMS");
            // NPOI counts rows and cells from 0 but EPPlus counts cells from 1, hence the offset
            // on the .xlsx sheet. The .xls row created for the first column is fetched again for
            // the other two.
            for (int I = 0; I < Rows.Length; I++)
                for (int J = 0; J < 3; J++)
                {
                    (sheet.GetRow(I) ?? sheet.CreateRow(I)).CreateCell(J).SetCellValue(Rows[I][J]);
                    ws.Cells[I + 1, J + 1].Value = Rows[I][J];
                }
            using (FileStream S = File.Create(Path.Combine(dir, "b.xls")))
                xls.Write(S);
            xlsx.Save();

            using (global::eSMS.eSMS F = new global::eSMS.eSMS())
            {
                AddFile(F, Path.Combine(dir, "a.csv"));
                AddFile(F, Path.Combine(dir, "b.xls"));
                AddFile(F, Path.Combine(dir, "c.xlsx"));
                Assert.Equal(9, eSMSData.smsList.Count);
                AssertRowsLoaded(1);
                AssertRowsLoaded(4);
                AssertRowsLoaded(7);
                // These three rows are the ones read from b.xls, each given a country on load.
                Assert.Equal(new[] { "Germany", "France", "Anguilla" },
                    new[] { eSMSData.smsList[3].country, eSMSData.smsList[4].country, eSMSData.smsList[5].country });
                Assert.Equal("De", eSMSData.smsList[6].carrier.name);
                Assert.Null(eSMSData.smsList[7].carrier);
                // Both the virtual list size and the status text follow the count of 9.
                Assert.Equal(9, TestHelper.Get<ListView>(F, "smsListView").VirtualListSize);
                Assert.Equal("9 SMSes", TestHelper.Get<ToolStripStatusLabel>(F, "toolStripStatusText").Text);
            }
        }

        /// <summary>
        /// The .xls has only rows 0 and 2: row 0 holds just a phone and row 2 has no sender. The
        /// CSV's first line has only two fields. Blank row 1 gives no SMS and takes no id, so the
        /// CSV rows follow at ids 3 and 4, and missing cells and fields load as empty text.
        /// </summary>
        [Fact]
        public void AddFilesSkipsBlankXlsRowsAndReadsEmptyCellsAsEmptyText()
        {
            string dir = TestHelper.Reset();
            HSSFWorkbook xls = new HSSFWorkbook();
            ISheet sheet = xls.CreateSheet("SMS");
            sheet.CreateRow(0).CreateCell(0).SetCellValue("+4915112345678");
            sheet.CreateRow(2).CreateCell(0).SetCellValue("0033612345678");
            sheet.GetRow(2).CreateCell(2).SetCellValue("Bonjour");
            using (FileStream S = File.Create(Path.Combine(dir, "b.xls")))
                xls.Write(S);
            File.WriteAllText(Path.Combine(dir, "a.csv"), "+4915112345678,Shop\n0033612345678,Shop,Bonjour\n");

            using (global::eSMS.eSMS F = new global::eSMS.eSMS())
            {
                AddFile(F, Path.Combine(dir, "b.xls"));
                AddFile(F, Path.Combine(dir, "a.csv"));
                Assert.Equal(4, eSMSData.smsList.Count);
                Assert.Equal(new[] { "+4915112345678", "", "" },
                    new[] { eSMSData.smsList[0].phone, eSMSData.smsList[0].sender, eSMSData.smsList[0].message });
                Assert.Equal(new[] { 2, 3 }, new[] { eSMSData.smsList[1].id, eSMSData.smsList[2].id });
                Assert.Equal(new[] { "0033612345678", "", "Bonjour" },
                    new[] { eSMSData.smsList[1].phone, eSMSData.smsList[1].sender, eSMSData.smsList[1].message });
                Assert.Equal("", eSMSData.smsList[2].message);
                Assert.Equal("Bonjour", eSMSData.smsList[3].message);
            }
        }

        /// <summary>
        /// Each format is saved, cleared and added back, and must give the same rows with ids from
        /// 1 again, so Clear starts the ids over. Then Save, with no dialog answered, rewrites
        /// t.xls, the last file Save as wrote, with the changed message.
        /// </summary>
        [Fact]
        public void SaveAsWritesEachFormatThatLoadsBackAndSaveRewritesTheLastFile()
        {
            string dir = TestHelper.Reset();
            using (global::eSMS.eSMS F = new global::eSMS.eSMS())
            {
                for (int I = 0; I < Rows.Length; I++)
                    eSMSData.smsList.Add(TestHelper.Sms(I + 1, Rows[I][0], Rows[I][1], Rows[I][2]));
                foreach (string name in new[] { "s.xlsx", "s.xls", "s.csv" })
                {
                    SaveAs(F, Path.Combine(dir, name));
                    TestHelper.ClickMenu(F, "clearToolStripMenuItem_Click");
                    AddFile(F, Path.Combine(dir, name));
                    Assert.Equal(Rows.Length, eSMSData.smsList.Count);
                    AssertRowsLoaded(1);
                }
                // Six pieces mean five quote-comma-quote separators on the first saved line, so
                // its fields are written in quotes.
                Assert.Equal(6, File.ReadAllLines(Path.Combine(dir, "s.csv"))[0].Split(new[] { "\",\"" }, 0).Length);

                SaveAs(F, Path.Combine(dir, "t.xls"));
                eSMSData.smsList[1].message = "Changed";
                TestHelper.ClickMenu(F, "saveToolStripMenuItem_Click");
                TestHelper.ClickMenu(F, "clearToolStripMenuItem_Click");
                AddFile(F, Path.Combine(dir, "t.xls"));
                Assert.Equal("Changed", eSMSData.smsList[1].message);
            }
        }

        /// <summary>
        /// After a Save as has given the form a last file, Clear data must empty the list and its
        /// view and disable both Save and Save as.
        /// </summary>
        [Fact]
        public void ClearDataEmptiesTheListAndForgetsTheLastFile()
        {
            string dir = TestHelper.Reset();
            File.WriteAllText(Path.Combine(dir, "a.csv"), "+4915112345678,Shop,Hi\n");
            using (global::eSMS.eSMS F = new global::eSMS.eSMS())
            {
                AddFile(F, Path.Combine(dir, "a.csv"));
                SaveAs(F, Path.Combine(dir, "b.csv"));
                TestHelper.ClickMenu(F, "clearToolStripMenuItem_Click");
                Assert.Empty(eSMSData.smsList);
                Assert.Equal(0, TestHelper.Get<ListView>(F, "smsListView").VirtualListSize);
                Assert.False(TestHelper.Get<ToolStripMenuItem>(F, "saveToolStripMenuItem").Enabled);
                Assert.False(TestHelper.Get<ToolStripMenuItem>(F, "saveFileToolStripMenuItem").Enabled);
            }
        }

        /// <summary>
        /// Settings saved to my.eSMS carry the carriers, the routes and the connection and timeout
        /// options. Once these are wiped, a newly loaded row gets no carrier. Loading the settings
        /// back restores them all and reroutes the row already in the list to De.
        /// </summary>
        [Fact]
        public void SettingsFileSavedLoadsBackAndReroutesTheList()
        {
            string dir = TestHelper.Reset();
            string file = Path.Combine(dir, "my.eSMS");
            using (global::eSMS.eSMS F = new global::eSMS.eSMS())
            {
                eSMSData.carrierList.Add(new Carrier { name = "De", url = "127.0.0.1:9/" });
                eSMSData.routingList.Add(new Route { countryCode = "49", carrierName = "De" });
                eSMSData.GeneralOptions.MaxSimultaneousConnections = 9;
                eSMSData.GeneralOptions.Timeout = 4;
                TestHelper.AnswerFileDialog(file);
                TestHelper.ClickMenu(F, "saveSetingsToolStripMenuItem_Click");

                eSMSData.carrierList.Clear();
                eSMSData.routingList.Clear();
                eSMSData.GeneralOptions.MaxSimultaneousConnections = 1;
                eSMSData.GeneralOptions.Timeout = 1;
                File.WriteAllText(Path.Combine(dir, "a.csv"), "+4915112345678,Shop,Hi\n");
                AddFile(F, Path.Combine(dir, "a.csv"));
                Assert.Null(eSMSData.smsList[0].carrier);

                TestHelper.AnswerFileDialog(file);
                TestHelper.ClickMenu(F, "loadSettingsToolStripMenuItem_Click");
                Assert.Equal("127.0.0.1:9/", eSMSData.GetCarrier("De").url);
                Assert.Equal(9, eSMSData.GeneralOptions.MaxSimultaneousConnections);
                Assert.Equal(4, eSMSData.GeneralOptions.Timeout);
                Assert.Equal("De", eSMSData.smsList[0].carrier.name);
            }
        }
    }
}
