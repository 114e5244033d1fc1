/*
 * Checks FrmNetOPOSConfig from start-up to Add and Cancel, using the FormTests helpers to fill
 * boxes, click controls and answer the message boxes that follow. Most tests fill the form with
 * ConfigForm and click Add one or more times on the same form, then read back the configuration
 * XML. Devices flattens each Device element into one string, so a whole expected device, with its
 * children and attribute order, is compared at once. Registry values are read from the PosForNet
 * keys, which all tests share, so a test that deletes them puts them back before it ends.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;
using NetOPOSConfig;
using Xunit;

namespace NetOPOS.Tests
{
    public class NetOPOSConfigTests : FormTests
    {
        /// <summary>
        /// The value expected in txtLogFile and in the LogDirectory property: the current
        /// directory, then a literal backslash, then TransPosDotNet.log.
        /// </summary>
        string LogFile { get { return Directory.GetCurrentDirectory() + "\\TransPosDotNet.log"; } }

        /// <summary>
        /// Builds the Devices() line expected for a printer on PortFile with the serial defaults
        /// that the start test checks; each name adds a LogicalName child in the given order,
        /// before the properties, so SerialDevice("A", "B") holds "LogicalName Name=A; LogicalName
        /// Name=B; Property Name=LogOn ...".
        /// </summary>
        string SerialDevice(params string[] logicalNames)
        {
            return "Device HardwarePath=" + PortFile + " Enabled=yes PnP=no; "
                + string.Concat(logicalNames.Select(name => "LogicalName Name=" + name + "; "))
                + "Property Name=LogOn Value=TRUE; Property Name=LogDirectory Value=" + LogFile + "; Property Name=PortName Value=" + PortFile
                + "; Property Name=PortType Value=1; Property Name=PortData Value=19200,8,1,None,None";
        }

        /// <summary>Each Device of the configuration file with its children, attributes in order.</summary>
        List<string> Devices()
        {
            // Load throws when ConfigFile is missing, so a caller that may find no file checks
            // File.Exists first.
            XmlDocument config = new XmlDocument();
            config.Load(ConfigFile);
            // Each device becomes Describe(device) followed by Describe of each child, joined with
            // "; ", one string per Device in document order.
            return config.GetElementsByTagName("Device").Cast<XmlNode>()
                .Select(device => string.Join("; ", new[] { device }.Concat(device.ChildNodes.Cast<XmlNode>()).Select(Describe))).ToList();
        }

        static string Describe(XmlNode node)
        {
            // Gives the node name and then each attribute as name=value in document order, so
            // <LogicalName Name="Series1580"/> becomes "LogicalName Name=Series1580", and
            // attributes written in another order fail the comparison.
            return node.Name + " " + string.Join(" ", node.Attributes.Cast<XmlAttribute>().Select(a => a.Name + "=" + a.Value));
        }

        static string RegistryValue(string key, string name)
        {
            // The key must exist, since rk is used without a null check; the value is cast to
            // string.
            using (RegistryKey rk = Registry.LocalMachine.OpenSubKey(key))
                return (string)rk.GetValue(name);
        }

        [Fact]
        public void StartShowsRegistryValuesLogFileAndSerialDefaults()
        {
            // The values are written before the form is created, so the form's start-up reading
            // shows them.
            using (RegistryKey rk = Registry.LocalMachine.OpenSubKey(PosForNet, true))
            {
                rk.SetValue("Configuration", ConfigFile);
                rk.SetValue("StatisticsFile", "Statistics.xml");
            }
            using (RegistryKey rk = Registry.LocalMachine.OpenSubKey(PosForNet + "\\ControlAssemblies", true))
                rk.SetValue("TransNetSO", Folder);

            FrmNetOPOSConfig form = Show(new FrmNetOPOSConfig());

            // LogFile is not in the registry at all, yet the log box must still show it.
            Assert.Equal(new[] { Folder, "Statistics.xml", ConfigFile, LogFile },
                new[] { "txtDllLocation", "txtStatsFile", "txtFileName", "txtLogFile" }.Select(box => Text(form, box)));
            // The item order fixes the indexes used below: 1 is Parallel, 2 is Network and 3 is
            // USB, and the written PortType is the index plus one.
            Assert.Equal(new[] { "Serial", "Parallel", "Network (TCP/IP)", "USB" }, Get<ComboBox>(form, "cmbPortType").Items.Cast<string>());
            Assert.Equal(new[] { "Serial", "19200", "8", "None", "1", "None" },
                new[] { "cmbPortType", "cmbBaud", "cmbDataBits", "cmbParity", "cmbStop", "cmbFlow" }.Select(box => Text(form, box)));
        }

        [Fact]
        public void BrowseButtonsFillTheirBoxesFromTheDialogs()
        {
            FrmNetOPOSConfig form = Show(new FrmNetOPOSConfig());

            // Messages gives the dialog that button1 opens the path ConfigFile and confirms it;
            // button3 opens a FolderBrowserDialog, so there the path goes into selectedPath.
            Messages(() => Click(form, "button1"), path: ConfigFile);
            Messages(() => Click(form, "button3"), path: Folder);

            Assert.Equal(ConfigFile, Text(form, "txtFileName"));
            Assert.Equal(Folder, Text(form, "txtDllLocation"));
        }

        [Fact]
        public void SerialSettingsPanelOpensAndClosesAndOnlySerialHasIt()
        {
            FrmNetOPOSConfig form = Show(new FrmNetOPOSConfig());
            SplitContainer split = Get<SplitContainer>(form, "splitContainer1");

            // BtnCfgPort opens the second panel, which holds the serial settings, and BtnDone
            // collapses it again.
            Click(form, "BtnCfgPort");
            Assert.False(split.Panel2Collapsed);
            Click(form, "BtnDone");
            Assert.True(split.Panel2Collapsed);
            // Index 3 is USB, a port type without serial settings, so the button that opens them
            // turns off.
            Get<ComboBox>(form, "cmbPortType").SelectedIndex = 3;
            Assert.False(Get<Button>(form, "BtnCfgPort").Enabled);
        }

        [Fact]
        public void AddWritesSerialDeviceAndRegistryThenYesCloses()
        {
            FrmNetOPOSConfig form = ConfigForm();

            // Yes is the answer to the exit question, which must be the only message box, and it
            // closes and disposes the form.
            Assert.Equal(new[] { "Device configuration added, exit now ?" }, Add(form, DialogResult.Yes));

            Assert.True(form.IsDisposed);
            // The stats folder did not exist before, so Add has to create it as well as the file
            // in it.
            Assert.True(File.Exists(Path.Combine(Folder, "stats", "Statistics.xml")));
            XmlDocument config = new XmlDocument();
            config.Load(ConfigFile);
            // The first child of the root must be the ServiceObject, with Name before Type.
            Assert.Equal("ServiceObject Name=TransactPosPrinter Type=PosPrinter", Describe(config.DocumentElement.FirstChild));
            Assert.Equal(new[] { SerialDevice("Series1580") }, Devices());
            // Add also stores the folder, the configuration path and the statistics path in the
            // shared registry.
            Assert.Equal(Folder, RegistryValue(PosForNet + "\\ControlAssemblies", "TransNetSO"));
            Assert.Equal(ConfigFile, RegistryValue(PosForNet, "Configuration"));
            Assert.Equal(Path.Combine(Folder, "stats", "Statistics.xml"), RegistryValue(PosForNet, "StatisticsFile"));
        }

        [Fact]
        public void AddingALogicalNameAgainReplacesItsDevice()
        {
            FrmNetOPOSConfig form = ConfigForm();
            // The default answer No keeps the form open, so the second Add runs on the same form
            // with only the port changed.
            Add(form);
            SetText(form, "txtPrnPort", "COM2");
            Add(form);

            // The same logical name on a new port leaves one device only, with COM2 as both
            // HardwarePath and PortName.
            Assert.Equal(new[] { "Device HardwarePath=COM2 Enabled=yes PnP=no; LogicalName Name=Series1580; Property Name=LogOn Value=TRUE; Property Name=LogDirectory Value="
                + LogFile + "; Property Name=PortName Value=COM2; Property Name=PortType Value=1; Property Name=PortData Value=19200,8,1,None,None" }, Devices());
        }

        [Fact]
        public void ASecondNameOnTheSamePortJoinsThatDevice()
        {
            FrmNetOPOSConfig form = ConfigForm();
            Add(form);
            // A new name on the same port adds a LogicalName to the existing device instead of
            // writing a second one.
            SetText(form, "txtPrnName", "Series2");
            Add(form);

            Assert.Equal(new[] { SerialDevice("Series1580", "Series2") }, Devices());
        }

        [Fact]
        public void AddingOneOfTwoNamesAgainOnANonSerialDeviceKeepsTheOther()
        {
            FrmNetOPOSConfig form = ConfigForm();
            // Index 1 is Parallel, so the device gets PortType 2 and no PortData.
            Get<ComboBox>(form, "cmbPortType").SelectedIndex = 1;
            Add(form);
            SetText(form, "txtPrnName", "Series2");
            Add(form);
            SetText(form, "txtPrnName", "Series1580");
            // Series1580 is added again after Series2 has joined, and the expected line shows it
            // dropped from first place and appended after Series2, with Series2 kept.
            Add(form);

            Assert.Equal(new[] { "Device HardwarePath=" + PortFile + " Enabled=yes PnP=no; LogicalName Name=Series2; LogicalName Name=Series1580; Property Name=LogOn Value=TRUE; "
                + "Property Name=LogDirectory Value=" + LogFile + "; Property Name=PortName Value=" + PortFile + "; Property Name=PortType Value=2" }, Devices());
        }

        [Fact]
        public void NonSerialPortWithoutLoggingHasNoPortDataOrLogDirectory()
        {
            FrmNetOPOSConfig form = ConfigForm();
            // Index 2 is Network, so the device gets PortType 3.
            Get<ComboBox>(form, "cmbPortType").SelectedIndex = 2;
            // Without logging, LogOn is written as FALSE and LogDirectory is left out.
            Get<CheckBox>(form, "chkLog").Checked = false;
            Add(form);

            Assert.Equal(new[] { "Device HardwarePath=" + PortFile + " Enabled=yes PnP=no; LogicalName Name=Series1580; Property Name=LogOn Value=FALSE; Property Name=PortName Value="
                + PortFile + "; Property Name=PortType Value=3" }, Devices());
        }

        /// <summary>
        /// Each row empties one of the three boxes, and Add must show exactly that box's message.
        /// </summary>
        [Theory]
        [InlineData("txtDllLocation", "Specified Service Object Folder does not exist. Please choose a valid service object folder.")]
        [InlineData("txtPrnPort", "Invalid port. Please enter a valid port.")]
        [InlineData("txtPrnName", "Invalid printer name. Please enter a logical printer name.")]
        public void AddRefusesAMissingFolderPortOrPrinterName(string emptied, string message)
        {
            FrmNetOPOSConfig form = ConfigForm();
            // The emptied box holds "", so for txtDllLocation the refusal comes from the folder
            // check.
            SetText(form, emptied, "");

            Assert.Equal(new[] { message }, Add(form));
            // The File.Exists test keeps Devices from failing when no file was written; an
            // existing file passes only if it holds no Device.
            Assert.False(File.Exists(ConfigFile) && Devices().Any());
        }

        [Fact]
        public void AddReportsAMalformedConfigurationFileAndLeavesIt()
        {
            FrmNetOPOSConfig form = ConfigForm();
            // The folder is created first so the unclosed root element can be written where the
            // form will load it.
            Directory.CreateDirectory(Path.GetDirectoryName(ConfigFile));
            File.WriteAllText(ConfigFile, "<PointOfServiceConfig>");

            // Only one message box may appear, and its text must name the element,
            // PointOfServiceConfig.
            Assert.Contains("PointOfServiceConfig", Assert.Single(Add(form)));
            // The file must still hold exactly what the test wrote.
            Assert.Equal("<PointOfServiceConfig>", File.ReadAllText(ConfigFile));
        }

        [Fact]
        public void AddWithoutTheRegistryKeysSaysSoAndStillAddsTheDevice()
        {
            // The whole POSfor.NET tree is deleted from the registry that all tests share, so the
            // finally block has to recreate it.
            Registry.LocalMachine.DeleteSubKeyTree(PosForNet);
            try
            {
                List<string> messages = Add(ConfigForm());

                // The first message is skipped and not checked; after it come the registry warning
                // and then the usual exit question.
                Assert.Equal(new[] { "Unable to update the registry. Please update the registry manually using TransNetSo.Reg", "Device configuration added, exit now ?" },
                    messages.Skip(1));
                // The device is written even though the registry could not be updated.
                Assert.Equal(new[] { SerialDevice("Series1580") }, Devices());
            }
            finally
            {
                // CreateRegistryKeys recreates POSfor.NET with its ControlAssemblies subkey, but
                // not the values this run may have written before.
                CreateRegistryKeys();
            }
        }

        [Fact]
        public void CancelClosesTheForm()
        {
            FrmNetOPOSConfig form = Show(new FrmNetOPOSConfig());
            // Cancel asks no question, so no answer is needed and the form is disposed at once.
            Click(form, "BtnCancel");
            Assert.True(form.IsDisposed);
        }
    }
}
