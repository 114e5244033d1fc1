/*
 * Drives the PosPrnTest window through clicks, checks and typed text, and checks its results box,
 * the messages it shows and the lines the printer writes to PortFile. Each test builds a fresh
 * form with Printer, usually opened, claimed and enabled through EnabledPrinter, so the buttons
 * run in the order the device needs. The tests cover refusals for steps taken out of order, print
 * and cut output per station, escape insertion, slip handling, health checks, DirectIO, firmware,
 * statistics, page mode, the property grid and shutdown on close.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.PointOfService;
using NetOPOSTest;
using Xunit;

namespace NetOPOS.Tests
{
    /// <summary>
    /// PosPrnTest against the printer "Series1580" that NetOPOSConfig's Add writes on PortFile.
    /// </summary>
    public class PosPrnTestTests : FormTests
    {
        /// <summary>
        /// Message shown when a print or rotation action runs before the printer is opened, claimed
        /// and enabled; it is the same text for each of those missing steps.
        /// </summary>
        const string NotReady = "PosPrinter not opened/claimed/enabled";

        /// <summary>
        /// xUnit builds a new instance for each test, so the printer configuration is added again
        /// before every test runs.
        /// </summary>
        public PosPrnTestTests()
        {
            Add(ConfigForm());
        }

        /// <summary>
        /// Clicks the buttons in the given order on a newly shown form; with no buttons, the form
        /// is left unopened for the refusal tests.
        /// </summary>
        PosPrnTest Printer(params string[] buttons)
        {
            PosPrnTest form = Show(new PosPrnTest());
            foreach (string button in buttons)
                Click(form, button);
            return form;
        }

        PosPrnTest EnabledPrinter()
        {
            return Printer("BtnOpen", "BtnClaim", "BtnEnable");
        }

        static string Results(PosPrnTest form)
        {
            return Text(form, "txtPrintResults");
        }

        /// <summary>
        /// Returns no lines when PortFile does not exist yet, so a test that printed nothing can
        /// assert an empty result.
        /// </summary>
        string[] Printed()
        {
            return File.Exists(PortFile) ? File.ReadAllLines(PortFile) : new string[0];
        }

        [Fact]
        public void OpenClaimEnableDisableReleaseClose()
        {
            PosPrnTest form = Printer("BtnOpen", "BtnClaim", "BtnEnable", "BtnDisable", "BtnRelease", "BtnClose");

            // The StatusUpdateEvent line appears only on enable, between Claimed and Enabled; it
            // is event ID 1, which the firmware test's event numbering builds on.
            Assert.Equal("Opening device: TransactPosPrinter, type: PosPrinter\r\nPrinter Opened\r\nPrinter Claimed\r\n"
                + "StatusUpdateEvent: PowerOnline , EventID:1, Status:2001\r\nPrinter Enabled\r\nPrinter Disabled\r\nPrinter Released\r\nPrinter Closed\r\n", Results(form));
        }

        [Fact]
        public void UnknownNameAndStepsOutOfOrderAreRefused()
        {
            PosPrnTest form = Printer();
            SetText(form, "TxtPrnName", "NoSuchPrinter");

            // The messages pair with the buttons in click order: Open gives the not-found error,
            // Claim and Close want an opened printer, Enable and Release want it opened and
            // claimed, and Disable wants it enabled.
            Assert.Equal(new[] { "ServiceObject not found", "Printer not opened.", "Printer not opened/claimed.", "Printer not opened/claimed.", "Printer not opened.", "Printer not enabled." },
                Messages(() => Array.ForEach(new[] { "BtnOpen", "BtnClaim", "BtnEnable", "BtnRelease", "BtnClose", "BtnDisable" }, button => Click(form, button))));
            // The lower-case name still opens, so the lookup of "Series1580" does not depend on
            // case.
            SetText(form, "TxtPrnName", "series1580");
            Click(form, "BtnOpen");
            Assert.Equal(new[] { "Printer not opened/claimed." }, Messages(() => Click(form, "BtnEnable")));
            Click(form, "BtnClaim");
            PosPrinter first = Get<PosPrinter>(form, "posPrinter");
            // Opening again while claimed closes the first PosPrinter, and the new instance starts
            // unclaimed, so Enable is refused once more.
            Click(form, "BtnOpen");
            Assert.Equal(ControlState.Closed, first.State);
            Assert.Equal(new[] { "Printer not opened/claimed." }, Messages(() => Click(form, "BtnEnable")));
        }

        [Fact]
        public void PrintNormalImmediateAndCutOnTheChosenStation()
        {
            PosPrnTest form = EnabledPrinter();
            SetText(form, "TxtPrint", "Hello receipt");
            Click(form, "BtnPrint");
            // Checking RDSlip moves later output from the receipt station to the slip station, as
            // the second printed line shows.
            Check(form, "RDSlip");
            Click(form, "BtnPrnImmediate");
            Click(form, "BtnCut");

            Assert.Equal(new[] { "PrintNormal Receipt: Hello receipt", "PrintImmediate Slip: Hello receipt", "CutPaper 1%" }, Printed());
            // The ID of 3 follows the PrintNormal and PrintImmediate calls made before the cut in
            // this test.
            Assert.EndsWith("CutPaper has returned, OutputID = 3\r\n", Results(form));
            Click(form, "BtnClear");
            Click(form, "BtnClearResults");
            // Both clear buttons empty their boxes, so the joined text is empty.
            Assert.Equal("", Text(form, "TxtPrint") + Results(form));
        }

        [Fact]
        public void PrintingIsRefusedUntilThePrinterIsEnabled()
        {
            PosPrnTest form = Printer("BtnOpen", "BtnClaim");
            SetText(form, "TxtPrint", "Hello");

            Assert.Equal(new[] { NotReady }, Messages(() => Click(form, "BtnPrint")));
            // A refused print writes nothing to the port file.
            Assert.Empty(Printed());
        }

        /// <summary>
        /// Items 1 and 18 take the number from txtHash and end with a space; items 0 and 24 take no
        /// number and add their sequence as listed.
        /// </summary>
        [Theory]
        [InlineData(0, "", "\u001B|bC")]
        [InlineData(1, "2", "\u001B|2uC ")]
        [InlineData(18, "2", "\u001B|2fT ")]
        [InlineData(24, "", "\u001B|tL")]
        public void InsertEscapeAddsTheSequenceWithItsNumber(int item, string hash, string inserted)
        {
            PosPrnTest form = Printer();
            SetText(form, "TxtPrint", "A");
            Get<ComboBox>(form, "cmbEscape").SelectedIndex = item;
            SetText(form, "txtHash", hash);
            Click(form, "btnInsertEsc");

            Assert.Equal("A" + inserted, Text(form, "TxtPrint"));
        }

        /// <summary>
        /// For an item that needs a number, an empty value, zero and non-numeric text are all
        /// refused.
        /// </summary>
        [Theory]
        [InlineData("")]
        [InlineData("0")]
        [InlineData("x")]
        public void InsertEscapeRefusesAMissingOrBadNumber(string hash)
        {
            PosPrnTest form = Printer();
            Get<ComboBox>(form, "cmbEscape").SelectedIndex = 1;
            SetText(form, "txtHash", hash);

            Assert.Equal(new[] { "Invalid numeric value for #. Please enter a valid value." }, Messages(() => Click(form, "btnInsertEsc")));
            // A refused insert leaves TxtPrint unchanged.
            Assert.Equal("", Text(form, "TxtPrint"));
        }

        [Fact]
        public void SlipInsertionAndRemovalBeginAndEnd()
        {
            PosPrnTest form = EnabledPrinter();
            Click(form, "BtnClearResults");
            Array.ForEach(new[] { "BtnBgInsert", "BtnEdInsert", "BtnBgremove", "BtnEdRemove" }, button => Click(form, button));

            Assert.Equal("Calling BeginInsertion\r\nBeginInsertion success. \r\nCalling EndInsertion\r\nEndInsertion success. \r\n"
                + "Calling BeginRemoval\r\nBeginRemoval success. \r\nCalling EndRemoval\r\nEndRemoval success. \r\n", Results(form));
            // A negative slip timeout is refused before BeginInsertion is called.
            SetText(form, "txtSlpTimeout", "-2");
            Assert.Equal(new[] { "Invalid timeout. Please enter a valid value." }, Messages(() => Click(form, "BtnBgInsert")));
        }

        [Fact]
        public void CheckHealthRotationAndTransactionPrint()
        {
            PosPrnTest form = EnabledPrinter();
            Click(form, "BtnClearResults");
            Array.ForEach(new[] { "BtnInternal", "BtnExternal", "BtnInteractive" }, button => Click(form, button));
            // Each radio button runs its print as it is checked, so the six checks give six
            // printed lines in the same order.
            Array.ForEach(new[] { "RBRotateRight90", "RBRotateLeft90", "RBRotate180", "RBRotateNormal", "RBTransaction", "RBNormal" }, button => Check(form, button));

            Assert.StartsWith("Internal CheckHealth: OK\r\n\r\nExternal CheckHealth: OK\r\n\r\nInteractive CheckHealth: OK\r\n\r\n", Results(form));
            Assert.Equal(new[] { "RotatePrint Receipt: Right90", "RotatePrint Receipt: Left90", "RotatePrint Receipt: Rotate180", "RotatePrint Receipt: Normal",
                "TransactionPrint Receipt: Transaction", "TransactionPrint Receipt: Normal" }, Printed());
        }

        [Fact]
        public void Rotate180WithoutAPrinterSaysSoAsTheOtherRotations()
        {
            PosPrnTest form = Printer();

            // Rotate180 and Right90 give the same refusal on a form that was never opened.
            Assert.Equal(new[] { NotReady, NotReady }, Messages(() => { Check(form, "RBRotate180"); Check(form, "RBRotateRight90"); }));
        }

        [Fact]
        public void DirectIOSendsHexAndDecimalBytesAndReadsTheAnswerBack()
        {
            PosPrnTest form = EnabledPrinter();
            // Hex and decimal tokens mix, and repeated spaces are allowed. 0x1B gives 27, 64 stays
            // 64, and 300 wraps to 44 (300 − 256). With a response size of 3, only three bytes
            // come back, so the 9 does not appear.
            SetText(form, "TxtDirCmd", "0x1B  64 300 9");
            SetText(form, "TxtDirResSz", "3");
            Click(form, "BtnDIOSend");
            Assert.Equal("27 64 44 ", Text(form, "TxtDirRes"));
            Click(form, "BtnDIORead");

            Assert.Equal("27 64 44 ", Text(form, "TxtDirRes"));
            // DirectIO 10030 sends the command and 10031 reads the answer back; each returns the
            // byte count.
            Assert.EndsWith("Calling DirectIO 10030\r\nDirectIO 10030 returned: 3\r\nCalling DirectIO 10031\r\nDirectIO 10031 returned: 3\r\n", Results(form));
        }

        [Fact]
        public void DirectIOReadBackNeedsAResponseSize()
        {
            PosPrnTest form = EnabledPrinter();
            SetText(form, "TxtDirCmd", "27");
            Click(form, "BtnDIOSend");
            Click(form, "BtnDIORead");

            // With no response size, the send returns 0 and the read-back reports that no response
            // data was given instead of calling through.
            Assert.EndsWith("DirectIO 10030 returned: 0\r\nDirectIO 10031, no response data specified.\r\n", Results(form));
        }

        [Fact]
        public void FirmwareCompareAndUpdateShowProgress()
        {
            PosPrnTest form = EnabledPrinter();
            string firmware = Path.Combine(Folder, "firmware.bin");
            File.WriteAllText(firmware, "v1");
            SetText(form, "txtFWName", firmware);
            // The first compare, before any update, gives Unknown. It gives Same after the update
            // and Different once the file content changes to v2.
            Click(form, "BtnCmpFW");
            Click(form, "BtnUpdateFW");
            Click(form, "BtnCmpFW");
            File.WriteAllText(firmware, "v2");
            Click(form, "BtnCmpFW");

            string[] lines = Results(form).Split(new[] { "\r\n" }, StringSplitOptions.None);
            Assert.Equal(new[] { "CompareFirmware Result: Unknown", "CompareFirmware Result: Same", "CompareFirmware Result: Different" },
                lines.Where(line => line.StartsWith("CompareFirmware Result")));
            // Progress runs from 1 to 100 percent. Event IDs start at 2 because enabling used ID
            // 1, and the status is 2100 plus the percent, so for example 1% is ID 2, status 2101
            // and 100% is ID 101, status 2200.
            Assert.Equal(Enumerable.Range(1, 100).Select(p => "StatusUpdateEvent: Firmware update progress " + p + "%, EventID:" + (p + 1) + ", Status:" + (2100 + p)),
                lines.Where(line => line.Contains("Firmware update progress")));
        }

        [Fact]
        public void FirmwareFileThatIsMissingIsReported()
        {
            PosPrnTest form = EnabledPrinter();
            SetText(form, "txtFWName", Path.Combine(Folder, "missing.bin"));
            Click(form, "BtnCmpFW");

            // A firmware path that does not exist is reported in the results box as a
            // PosControlException from CompareFirmware.
            Assert.Contains("CompareFirmware threw a PosControlException", Results(form));
        }

        [Fact]
        public void RetrieveStatisticsShowsTheCountersIndented()
        {
            PosPrnTest form = EnabledPrinter();
            Click(form, "BtnCut");
            Click(form, "BtnCut");
            // After two cuts, the statistics dialog shows CutPaperCount 2 as XML indented four
            // spaces per level.
            Click(form, "BtnRetStat");

            ShowStatsDlg dialog = Application.OpenForms.OfType<ShowStatsDlg>().Single();
            try
            {
                Assert.Equal(new[] { "<?xml version=\"1.0\"?>", "<UPOSStat>", "    <Statistic>", "        <Name>CutPaperCount</Name>", "        <Value>2</Value>", "    </Statistic>", "</UPOSStat>" },
                    Text(dialog, "txtStatistics").Split(new[] { Environment.NewLine }, StringSplitOptions.None));
            }
            finally
            {
                // The dialog is disposed even when the assertion fails, so no ShowStatsDlg is left
                // open for the Single lookup in a later test.
                dialog.Dispose();
            }
        }

        [Fact]
        public void PrintMethodsTabPrintsAndShowsAndSetsPageMode()
        {
            PosPrnTest form = EnabledPrinter();
            TabControl tabs = Get<TabControl>(form, "tabMain");
            tabs.SelectedTab = Get<TabPage>(form, "tabPage2");
            // Selecting the tab fills the page-mode boxes from the enabled printer: the receipt
            // area, station and horizontal position.
            Assert.Equal(new[] { "{Width=512, Height=832}", "Receipt", "0" },
                new[] { "textPageModeArea", "comboPageModeStation", "textpagModeHorizontalPosition" }.Select(box => Text(form, box)));

            SetText(form, "TxtBMP", "logo.bmp");
            Get<ComboBox>(form, "cmbWidth").SelectedIndex = 0;
            Get<ComboBox>(form, "cmbAlign").SelectedIndex = 1;
            Click(form, "BtnBMP");
            SetText(form, "txtBCData", "12345");
            SetText(form, "cmbSymbology", "Code39");
            SetText(form, "cmbTextPos", "Below");
            Click(form, "BtnPrnBC");
            SetText(form, "textpagModeHorizontalPosition", "40");
            // Clicking a label applies the value in the box beside it. Here it sets
            // PageModeHorizontalPosition to 40, which is checked on the PosPrinter below.
            Click(form, "labelPageModeHorPos");
            SetText(form, "textPageModePrintArea", "0,0,512,400");
            Click(form, "labelPageModePrnArea");
            Get<ComboBox>(form, "comboPageModeStation").SelectedIndex = 1;
            // Station index 1 chooses Slip, so the page-mode prints below go to the slip station
            // and the shown area changes to 1600x1200.
            Click(form, "labelPageModeStation");
            Check(form, "RBPageMode");
            Check(form, "RBNormalPg");

            Assert.Equal("{Width=1600, Height=1200}", Text(form, "textPageModeArea"));
            Assert.Equal(40, Get<PosPrinter>(form, "posPrinter").PageModeHorizontalPosition);
            Assert.Equal(new[] { "PrintBitmap Receipt: logo.bmp, width -11, alignment -2", "PrintBarCode Receipt: 12345, Code39, height 0, width 0, alignment -1, text Below",
                "PageModePrint Slip: PageMode, area {X=0,Y=0,Width=512,Height=400}, direction None", "PageModePrint Slip: Normal, area {X=0,Y=0,Width=512,Height=400}, direction None" },
                Printed());
        }

        [Fact]
        public void PrintPropertiesTabShowsThePrinterAndRefreshAllItsCurrentValues()
        {
            PosPrnTest form = EnabledPrinter();
            PropertyGrid grid = Get<PropertyGrid>(form, "propertyGrid1");
            Get<TabControl>(form, "tabMain").SelectedTab = Get<TabPage>(form, "tabPage3");
            Assert.Same(Get<PosPrinter>(form, "posPrinter"), grid.SelectedObject);

            // Closing and reopening from this tab still leaves the grid bound to the enabled
            // printer.
            Array.ForEach(new[] { "BtnClose", "BtnOpen", "BtnClaim", "BtnEnable" }, button => Click(form, button));
            SetText(form, "textpagModeHorizontalPosition", "40");
            Click(form, "labelPageModeHorPos");
            // BtnRefreshProps re-reads the printer into the grid, so the 40 set through the label
            // shows up there.
            Click(form, "BtnRefreshProps");

            GridItem root = grid.SelectedGridItem;
            // The grid's items nest with categories under the root and properties under them, so
            // the walk climbs to the root first and then searches two levels down.
            while (root.Parent != null)
                root = root.Parent;
            Assert.Equal("40", root.GridItems.Cast<GridItem>().SelectMany(item => item.GridItems.Cast<GridItem>())
                .Single(item => item.Label == "PageModeHorizontalPosition").Value.ToString());
        }

        [Fact]
        public void ClosingTheWindowDisablesReleasesAndClosesThePrinter()
        {
            PosPrnTest form = EnabledPrinter();
            PosPrinter printer = Get<PosPrinter>(form, "posPrinter");
            // Closing the form disables, releases and closes the PosPrinter, leaving all three
            // states checked below.
            form.Close();

            Assert.Equal(new object[] { false, false, ControlState.Closed }, new object[] { printer.DeviceEnabled, printer.Claimed, printer.State });
        }
    }
}
