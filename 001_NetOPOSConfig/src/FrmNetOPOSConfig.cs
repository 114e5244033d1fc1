/*
 * A Windows Forms tool that adds a POS printer device entry to an XML configuration file and
 * stores the service object folder, configuration file and statistics file paths in the registry.
 * The constructor fills the fields from the registry and sets defaults. Pressing Add runs
 * CheckUserData, UpdateRegistry and DoConfig in that order. CheckUserData makes sure the
 * configuration file exists and, when its root is empty, gives it a ServiceObject element for
 * DoConfig to attach devices to. DoConfig first calls DeletePrinter to drop any entry with the
 * same logical name, then either rewrites the Device whose HardwarePath matches the port or
 * appends a new Device built by CreateNewNode and CreatePrinterNode.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Collections;
using System.Text;
using Microsoft.Win32;

namespace NetOPOSConfig
{
    public partial class FrmNetOPOSConfig : Form
    {
        public FrmNetOPOSConfig()
        {
            InitializeComponent();
            PrefillData();
            // This must come after PrefillData, because that call adds the port type items.
            // Setting the index raises cmbPortType_SelectedIndexChanged, which enables the serial
            // settings button for Serial.
            cmbPortType.SelectedIndex = 0;
            // The form starts with the serial panel hidden and a 300-pixel-high client area, the
            // same size that BtnDone_Click and the port type handler restore.
            this.splitContainer1.Panel2Collapsed = true;
            this.ClientSize = new System.Drawing.Size(380, 300);
        }

        /// <summary>
        /// Loads the values that UpdateRegistry writes, from the same keys, then sets the default
        /// log path and the port type list. A missing key, or a missing or empty value, leaves that
        /// text box unchanged.
        /// </summary>
        private void PrefillData()
        {
            string strRegPath = "SOFTWARE\\POSfor.NET\\ControlAssemblies";
            // In a 64-bit process HKLM\SOFTWARE is the 64-bit view, so the Wow6432Node path is
            // used to reach the keys a 32-bit process sees under SOFTWARE.
            if (IntPtr.Size == 8)
            {
                strRegPath = "SOFTWARE\\Wow6432Node\\POSfor.NET\\ControlAssemblies";
            }

            RegistryKey rk = Registry.LocalMachine.OpenSubKey(strRegPath);
            string strVal = "";

            if (rk != null)
            {
                strVal = (string)rk.GetValue("TransNetSO");
                rk.Close();
                if (strVal != null && strVal.Length > 0)
                    txtDllLocation.Text = strVal;
            }

            strRegPath = "SOFTWARE\\POSfor.NET";
            if (IntPtr.Size == 8)
            {
                strRegPath = "SOFTWARE\\Wow6432Node\\POSfor.NET";
            }
            rk = Registry.LocalMachine.OpenSubKey(strRegPath);
            if (rk != null)
            {
                // The same key holds both the configuration and the statistics file values. It is
                // closed only after both have been read.
                strVal = (string)rk.GetValue("Configuration");
                if (strVal != null && strVal.Length > 0)
                    txtFileName.Text = strVal;
                strVal = (string)rk.GetValue("StatisticsFile");
                rk.Close();
                if (strVal != null && strVal.Length > 0)
                    txtStatsFile.Text = strVal;
            }
            // The default log path is the process's current directory plus TransPosDotNet.log, so
            // it depends on where the tool was started.
            string curDir = Directory.GetCurrentDirectory();
            string logFile = curDir + "\\" + "TransPosDotNet.log";
            txtLogFile.Text = logFile;
            // The order of these items fixes the PortType numbers that DoConfig writes as
            // SelectedIndex + 1: Serial is 1, Parallel 2, Network 3 and USB 4. CreatePrinterNode
            // tests for "1".
            cmbPortType.Items.Add("Serial");
            cmbPortType.Items.Add("Parallel");
            cmbPortType.Items.Add("Network (TCP/IP)");
            cmbPortType.Items.Add("USB");

            FillConfigSerialData();
        }

        /// <summary>
        /// Every serial combo gets a selection here, so SelectedItem is not null when DoConfig or
        /// CreatePrinterNode build the PortData string.
        /// </summary>
        private void FillConfigSerialData()
        {
            string[] cmbListBaud = {
                                       "9600", 
                                       "14400", 
                                       "19200", 
                                       "38400", 
                                       "57600"
                                   };
            cmbBaud.Items.AddRange(cmbListBaud);
            // Index 2 selects "19200". With the other defaults below, the PortData value becomes
            // "19200,8,1,None,None".
            cmbBaud.SelectedIndex = 2;

            string[] cmbListDataBits = {
                                           "8",
                                           "7",
                                           "6",
                                           "5",
                                           "4"
                                       };
            cmbDataBits.Items.AddRange(cmbListDataBits);
            cmbDataBits.SelectedIndex = 0;

            string[] cmbListParity = {
                                         "Even",
                                         "Odd",
                                         "None",
                                         "Mark",
                                         "Space"
                                     };
            cmbParity.Items.AddRange(cmbListParity);
            // Index 2 selects "None" in this list.
            cmbParity.SelectedIndex = 2;

            string[] cmbListStop = {
                                       "1",
                                       "1.5",
                                       "2"
                                   };
            cmbStop.Items.AddRange(cmbListStop);
            cmbStop.SelectedIndex = 0;

            string[] cmbListFlow = {
                                       "Xon/Xoff",
                                       "Hardware",
                                       "None"
                                   };
            cmbFlow.Items.AddRange(cmbListFlow);
            // Index 2 selects "None" for flow control.
            cmbFlow.SelectedIndex = 2;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDlg = new OpenFileDialog();
            // A file that does not exist yet may be chosen. CheckUserData creates it with an empty
            // root.
            fileDlg.CheckFileExists = false;
            fileDlg.Filter = "configuration file (*.xml)|*.xml";

            DialogResult dlgRes = fileDlg.ShowDialog();

            if (dlgRes == DialogResult.OK)
            {
                txtFileName.Text = fileDlg.FileName;
            }
        }

        /// <summary>
        /// Runs three stages. A failed check or an exception during the check aborts. A registry
        /// failure is reported but the device is still configured. Any exception from DoConfig is
        /// reported as inconsistent file data.
        /// </summary>
        private void BtnOk_Click(object sender, EventArgs e)
        {

            try
            {
                // False comes back only when the DLL folder is missing, and CheckUserData has
                // already shown its message.
                if (!CheckUserData())
                {
                    return;
                }
            }
            catch (Exception ue)
            {
                MessageBox.Show(ue.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // No return in this catch, so DoConfig still runs after the two error messages.
            try
            {
                UpdateRegistry();
            }
            catch (Exception se)
            {
                MessageBox.Show(se.Message);
                MessageBox.Show("Unable to update the registry. Please update the registry manually using TransNetSo.Reg", "Configuration Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            try
            {
                // DoConfig shows its own message for each validation failure and returns false.
                // Only a true result offers to close the form.
                bool bRes = DoConfig();
                if (bRes == true)
                {
                    DialogResult restlt = MessageBox.Show("Device configuration added, exit now ?", "Configuration", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (restlt == DialogResult.Yes)
                    {
                        Close();
                    }
                }
            }
            catch (Exception pe)
            {
                MessageBox.Show("Configuration data in file not consistent. Please edit the file manually. Error, " + pe.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Prepares the files before DoConfig edits them. It returns false only for a missing
        /// service object folder. Other problems, such as an invalid path or malformed XML, surface
        /// as exceptions that BtnOk_Click catches.
        /// </summary>
        private bool CheckUserData()
        {

            bool bRes = true;
            int curSize = 0;

            if (!Directory.Exists(txtDllLocation.Text))
            {
                bRes = false;
                MessageBox.Show("Specified Service Object Folder does not exist. Please choose a valid service object folder.", "Service Object (TransNetSO.dll) folder", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return bRes;
            }

            if (!File.Exists(txtStatsFile.Text))
            {
                // For a bare file name GetDirectoryName gives an empty string, so no folder is
                // created and the file is made relative to the current directory.
                string statdir = Path.GetDirectoryName(txtStatsFile.Text);
                string filename = Path.GetFileName(txtStatsFile.Text);

                if (statdir != null && statdir.Length > 0 && !Directory.Exists(statdir))
                {
                    Directory.CreateDirectory(statdir);
                }
                // File.Create returns an open stream. Closing it at once leaves an empty
                // statistics file and releases the handle.
                File.Create(txtStatsFile.Text).Close();
            }

            FileStream fs = null;
            if (!File.Exists(txtFileName.Text))
            {
                string dirname = Path.GetDirectoryName(txtFileName.Text);
                string filename = Path.GetFileName(txtFileName.Text);

                if (dirname != null && dirname.Length > 0 && !Directory.Exists(dirname))
                {
                    Directory.CreateDirectory(dirname);
                }

                fs = File.Create(txtFileName.Text);
                curSize = 0;
            }
            else
            {
                // Resetting the attributes clears a read-only flag, so the append open here and
                // the later Save calls can write.
                File.SetAttributes(txtFileName.Text, FileAttributes.Normal);
                // The file is opened in Append mode only to measure its length. Nothing is written
                // to a non-empty file.
                fs = File.Open(txtFileName.Text, FileMode.Append);
                curSize = (int)fs.Length;
            }

            // For example, a new or zero-length file gets the PointOfServiceConfig root written
            // here, and the check below then adds a ServiceObject to it.
            if (curSize == 0)
            {
                string xmlStr = "<PointOfServiceConfig Version=\"1.0\">";
                xmlStr += "\r\n</PointOfServiceConfig>";

                Byte[] cfgInfo = Encoding.GetEncoding(0).GetBytes(xmlStr);
                fs.Write(cfgInfo, 0, cfgInfo.Length);
            }

            if (fs!=null)
                fs.Close();

            XmlDocument xmldoc = new XmlDocument();

            // The file is reloaded as XML, and malformed content throws here.
            xmldoc.Load(txtFileName.Text);
            // In the skeleton written above, the first node of the document is the
            // PointOfServiceConfig root.
            XmlNode topNode = xmldoc.FirstChild;
            // Only an empty first node gets the default TransactPosPrinter ServiceObject. If the
            // root already has children but no ServiceObject, nothing is added and DoConfig later
            // reports that none was found.
            if (topNode.FirstChild == null)
            {
                XmlNode curNode = xmldoc.CreateElement("ServiceObject");
                XmlAttribute newAttr = xmldoc.CreateAttribute("Name");
                newAttr.Value = "TransactPosPrinter";
                curNode.Attributes.Append(newAttr);
                newAttr = xmldoc.CreateAttribute("Type");
                newAttr.Value = "PosPrinter"; 
                curNode.Attributes.Append(newAttr);
                topNode.AppendChild(curNode);
                xmldoc.Save(txtFileName.Text);
            }
            return bRes;
        }

        /// <summary>
        /// Writes the three values PrefillData reads, choosing the registry view the same way.
        /// OpenSubKey returns null for a missing key, so SetValue then throws. BtnOk_Click catches
        /// any exception from this method and carries on.
        /// </summary>
        private void UpdateRegistry()
        {
            string tNetdir="SOFTWARE\\POSfor.NET\\ControlAssemblies";
            if (IntPtr.Size == 8)
            {
                tNetdir = "SOFTWARE\\Wow6432Node\\POSfor.NET\\ControlAssemblies";
            }

            RegistryKey rk = Registry.LocalMachine.OpenSubKey(tNetdir, true);
            rk.SetValue("TransNetSO", txtDllLocation.Text);
            rk.Close();

            tNetdir = "SOFTWARE\\POSfor.NET";
            if (IntPtr.Size == 8)
            {
                tNetdir = "SOFTWARE\\Wow6432Node\\POSfor.NET";
            }
            rk = Registry.LocalMachine.OpenSubKey(tNetdir, true);
            rk.SetValue("Configuration", txtFileName.Text);
            rk.SetValue("StatisticsFile", txtStatsFile.Text);
            rk.Close();
        }

        /// <summary>
        /// Adds or rewrites the device entry for the entered port. It returns true only after the
        /// file has been saved. Validation failures show a message and return false. XML load and
        /// save errors propagate to BtnOk_Click.
        /// </summary>
        private bool DoConfig()
        {
            bool bPortExists = false;
            bool bRet = false;

            string strPrinterName = "";
            string strPortName = "";
            string strPortType = "";
            XmlDocument xmldoc;

            // For example, Network (TCP/IP) at index 2 gives "3".
            strPortType = Convert.ToString(cmbPortType.SelectedIndex + 1);

            strPortName = txtPrnPort.Text;
            // An empty port name is rejected before any file is touched.
            if (strPortName == null || strPortName.Length == 0)
            {
                MessageBox.Show("Invalid port. Please enter a valid port.");
                return bRet;
            }

            strPrinterName = txtPrnName.Text;
            // Only one trailing colon is stripped: "PRN1:" becomes "PRN1" and "PRN1::" becomes
            // "PRN1:". A name of just ":" becomes empty and is rejected below.
            if (strPrinterName.EndsWith(":"))
            {
                strPrinterName = strPrinterName.Substring(0, strPrinterName.Length - 1);
            }

            if (strPrinterName == null || strPrinterName.Length == 0)
            {
                MessageBox.Show("Invalid printer name. Please enter a logical printer name.");
                return bRet;
            }

            try
            {
                // DeletePrinter loads and saves the file on its own, so an entry with this logical
                // name is removed from any device before the new one is written.
                DeletePrinter(strPrinterName);
            }
            catch (Exception dpe)
            {
                MessageBox.Show("Exception while trying to delete printer by the same logical name, " + dpe.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The file is reloaded after DeletePrinter, so its removals are seen and the later
            // Save does not write back a stale document.
            xmldoc = new XmlDocument();
            xmldoc.Load(txtFileName.Text);

            XmlNodeList nodelstDevice = xmldoc.GetElementsByTagName("Device");
            for (int curNode = 0; curNode < nodelstDevice.Count; curNode++)
            {
                XmlNode curChildNode = nodelstDevice.Item(curNode);

                IEnumerator attrEnum = curChildNode.Attributes.GetEnumerator();
                while (attrEnum.MoveNext())
                {
                    XmlAttribute attrVal = (XmlAttribute)(attrEnum.Current);
                    // The HardwarePath match is exact and case-sensitive against the entered port
                    // name.
                    if ((attrVal.Name == "HardwarePath") && attrVal.Value == strPortName)
                    {
                        bPortExists = true;
                        break;
                    }
                }
                // Only the first Device whose HardwarePath matches is updated in place. The loop
                // ends after it is saved.
                if (bPortExists)
                {
                    XmlNode curXmlNode = null;
                    XmlAttribute att = null;

                    // The index advances only when nothing was removed, because removing a child
                    // shifts the later ones down. Every Property child goes, while LogicalName and
                    // other children stay.
                    for (int curInd = 0; curInd < curChildNode.ChildNodes.Count; )
                    {
                        XmlNode curNod = curChildNode.ChildNodes.Item(curInd);
                        if (curNod.Name.CompareTo("Property") == 0)
                        {
                            curChildNode.RemoveChild(curNod);
                            continue;
                        }
                        curInd++;
                    }

                    // The new LogicalName is added next to any names DeletePrinter left, so a
                    // Device can carry several logical names.
                    curXmlNode = xmldoc.CreateElement("LogicalName");
                    att = xmldoc.CreateAttribute("Name");
                    att.Value = strPrinterName;
                    curXmlNode.Attributes.Append(att);
                    curChildNode.AppendChild(curXmlNode);

                    if (chkLog.Checked)
                        curXmlNode = createInsertNode(xmldoc, "Name", "LogOn", "Value", "TRUE");
                    else
                        curXmlNode = createInsertNode(xmldoc, "Name", "LogOn", "Value", "FALSE");

                    curChildNode.AppendChild(curXmlNode);

                    // LogDirectory is written here even when logging is off. CreatePrinterNode
                    // writes it only when logging is on.
                    curXmlNode = createInsertNode(xmldoc, "Name", "LogDirectory", "Value", txtLogFile.Text);
                    curChildNode.AppendChild(curXmlNode);

                    curXmlNode = createInsertNode(xmldoc, "Name", "PortName", "Value", strPortName);
                    curChildNode.AppendChild(curXmlNode);

                    curXmlNode = createInsertNode(xmldoc, "Name", "PortType", "Value", strPortType);
                    curChildNode.AppendChild(curXmlNode);


                        // The PortData order is baud, data bits, stop bits, parity, flow. This
                        // branch tests the item text, while CreatePrinterNode tests PortType "1".
                        // Both mean Serial.
                        if (cmbPortType.SelectedItem.ToString().Equals("Serial"))
                        {
                            curXmlNode = createInsertNode(xmldoc, "Name", "PortData", "Value", cmbBaud.SelectedItem.ToString() + "," + cmbDataBits.SelectedItem.ToString() + "," + cmbStop.SelectedItem.ToString() + "," + cmbParity.SelectedItem.ToString() + "," + cmbFlow.SelectedItem.ToString());
                            curChildNode.AppendChild(curXmlNode);
                        }
             
                    xmldoc.Save(txtFileName.Text);
                    bRet = true;
                    break;
                }
            }

            // No Device uses this port, so a new one goes at the end of the last ServiceObject in
            // document order.
            if (!bPortExists)
            {
                XmlNodeList svcObjNodes = xmldoc.GetElementsByTagName("ServiceObject");

                if (svcObjNodes.Count > 0)
                {
                    XmlNode svcObj;
                    XmlNode curNode;

                    svcObj = svcObjNodes.Item(svcObjNodes.Count - 1);
                    curNode = CreateNewNode(xmldoc, strPrinterName, strPortType, strPortName);

                    // When the ServiceObject has no children, LastChild is null and
                    // XmlNode.InsertAfter places the node at the start, which is then also the
                    // end.
                    svcObj.InsertAfter(curNode, svcObj.LastChild);
                }
                else
                {
                    bRet = false;
                    MessageBox.Show("No ServiceObject found in the configuration file. Please edit the file manually.");
                    return bRet;
                }

                xmldoc.Save(txtFileName.Text);
                bRet = true;

            }

            return bRet;
        }

        /// <summary>
        /// Builds a detached Property element with two attributes in the given order. The caller
        /// must append it. Every call here passes Name and Value pairs.
        /// </summary>
        private XmlNode createInsertNode(XmlDocument prnXMLDoc, string strAttrName1, string strAttrVal1, string strAttrName2, string strAttrVal2)
        {
            XmlNode curNode = prnXMLDoc.CreateElement("Property");
            XmlAttribute AttrNode = prnXMLDoc.CreateAttribute(strAttrName1);
            AttrNode.Value = strAttrVal1; curNode.Attributes.Append(AttrNode);
            AttrNode = prnXMLDoc.CreateAttribute(strAttrName2);
            AttrNode.Value = strAttrVal2; curNode.Attributes.Append(AttrNode);
            return curNode;
        }

        /// <summary>
        /// Loads its own copy of the file. It removes the first LogicalName whose Name equals
        /// strPrnName ignoring case, so "Printer1" matches "PRINTER1". It handles only the first
        /// Device in document order holding that name. It returns true after saving, or false with
        /// no save if nothing matched.
        /// </summary>
        private bool DeletePrinter(string strPrnName)
        {
            XmlDocument prnXMLDoc;

            prnXMLDoc = new XmlDocument();
            prnXMLDoc.Load(txtFileName.Text);

            XmlNodeList nodeLst = prnXMLDoc.GetElementsByTagName("Device");
            bool bChange = false;

            for (int i = 0; i < nodeLst.Count; i++)
            {
                XmlNode curInd = nodeLst.Item(i);

                if (curInd.ChildNodes != null)
                {
                    for (int j = 0; j < curInd.ChildNodes.Count; j++)
                    {
                        XmlNode curNode = curInd.ChildNodes.Item(j);

                        if (curNode.Name.CompareTo("LogicalName") == 0)
                        {
                            string curPrinter = curNode.Attributes.GetNamedItem("Name").Value;

                            if (curPrinter != null && curPrinter.ToLower() == strPrnName.ToLower())
                            {
                                curInd.RemoveChild(curNode);
                                bChange = true;

                                // Removing a Device's only LogicalName removes the whole Device.
                                // A Device that had a second LogicalName keeps it and stays.
                                if (curInd.SelectSingleNode("LogicalName") != null)
                                {
                                    break;
                                }

                                XmlNode pNode = curInd.ParentNode;
                                pNode.RemoveChild(curInd);
                                break;
                            }
                        }
                    }

                    // The document is saved and the method returns as soon as one Device has
                    // changed.
                    if (bChange)
                    {
                        prnXMLDoc.Save(txtFileName.Text);
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Builds a detached Device with HardwarePath set to the port, Enabled "yes" and PnP "no",
        /// then fills in its children. DoConfig inserts the result into a ServiceObject.
        /// </summary>
        private XmlNode CreateNewNode(XmlDocument prnXMLDoc, string strPrnName, string strPortType, string strPortName)
        {
            XmlNode parentNode = prnXMLDoc.CreateElement("Device");
            XmlAttribute newAttr = prnXMLDoc.CreateAttribute("HardwarePath");
            newAttr.Value = strPortName;
            parentNode.Attributes.Append(newAttr);
            newAttr = prnXMLDoc.CreateAttribute("Enabled");
            newAttr.Value = "yes";

            parentNode.Attributes.Append(newAttr);
            newAttr = prnXMLDoc.CreateAttribute("PnP");
            newAttr.Value = "no";
            parentNode.Attributes.Append(newAttr);

            CreatePrinterNode(prnXMLDoc, parentNode, strPrnName, strPortType, strPortName);

            return parentNode;
        }   
        
        /// <summary>
        /// Appends children in this order: LogicalName, LogOn, LogDirectory only when logging is
        /// on, PortName, PortType, and PortData only for Serial.
        /// </summary>
        private void CreatePrinterNode(XmlDocument prnXMLDoc, XmlNode newNode, string strPrnName, string strPortType, string strPortName)
        {
            XmlNode curNode = prnXMLDoc.CreateElement("LogicalName");
            XmlAttribute newAttr = prnXMLDoc.CreateAttribute("Name");
            newAttr.Value = strPrnName;
            curNode.Attributes.Append(newAttr);
            newNode.AppendChild(curNode);

            curNode = prnXMLDoc.CreateElement("Property");
            newAttr = prnXMLDoc.CreateAttribute("Name");
            newAttr.Value = "LogOn";
            curNode.Attributes.Append(newAttr);
            newAttr = prnXMLDoc.CreateAttribute("Value");
            if (chkLog.Checked)
                newAttr.Value = "TRUE";
            else
                newAttr.Value = "FALSE";

            curNode.Attributes.Append(newAttr);
            newNode.AppendChild(curNode);
            if (chkLog.Checked)
            {
                curNode = prnXMLDoc.CreateElement("Property");
                newAttr = prnXMLDoc.CreateAttribute("Name");
                newAttr.Value = "LogDirectory";
                curNode.Attributes.Append(newAttr);
                newAttr = prnXMLDoc.CreateAttribute("Value");
                newAttr.Value = txtLogFile.Text;

                curNode.Attributes.Append(newAttr);
                newNode.AppendChild(curNode);
            }

            curNode = prnXMLDoc.CreateElement("Property");
            newAttr = prnXMLDoc.CreateAttribute("Name");
            newAttr.Value = "PortName";
            curNode.Attributes.Append(newAttr);
            newAttr = prnXMLDoc.CreateAttribute("Value");
            newAttr.Value = strPortName;
            curNode.Attributes.Append(newAttr);
            newNode.AppendChild(curNode);

            curNode = prnXMLDoc.CreateElement("Property");
            newAttr = prnXMLDoc.CreateAttribute("Name");
            newAttr.Value = "PortType";
            curNode.Attributes.Append(newAttr);
            newAttr = prnXMLDoc.CreateAttribute("Value");
            newAttr.Value = strPortType;
            curNode.Attributes.Append(newAttr);
            newNode.AppendChild(curNode);

            // "1" is Serial, index 0 plus one. The string has the same format as the one DoConfig
            // writes, for example "19200,8,1,None,None".
            if (strPortType.Equals("1"))
            {
                curNode = prnXMLDoc.CreateElement("Property");
                newAttr = prnXMLDoc.CreateAttribute("Name");
                newAttr.Value = "PortData";
                curNode.Attributes.Append(newAttr);
                newAttr = prnXMLDoc.CreateAttribute("Value");
                newAttr.Value = cmbBaud.SelectedItem.ToString() + "," + cmbDataBits.SelectedItem.ToString() + "," + cmbStop.SelectedItem.ToString() + "," + cmbParity.SelectedItem.ToString() + "," + cmbFlow.SelectedItem.ToString();
                curNode.Attributes.Append(newAttr);
                newNode.AppendChild(curNode);
            }
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // CheckFileExists keeps its default here, so the dialog accepts only an existing file.
            // A new path can still be typed in the box, and CheckUserData creates that file.
            OpenFileDialog fileDlg = new OpenFileDialog();
            fileDlg.Filter = "statistics file (*.xml)|*.xml";

            DialogResult dlgRes = fileDlg.ShowDialog();

            if (dlgRes == DialogResult.OK)
            {
                txtStatsFile.Text = fileDlg.FileName;
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Only a folder is chosen. CheckUserData rejects the Add if this folder does not
            // exist.
            FolderBrowserDialog folderDlg = new FolderBrowserDialog();
       
            folderDlg.Description = "Specify the folder containing service object (TransNetSO.dll).";	

            DialogResult dlgRes = folderDlg.ShowDialog();

            if (dlgRes == DialogResult.OK)
            {
                txtDllLocation.Text = folderDlg.SelectedPath;
            }
        }

        private void BtnCfgPort_Click(object sender, EventArgs e)
        {
            // A height of 480 matches the split container, so the serial panel shown next fits.
            // BtnDone_Click reverses both steps.
            this.ClientSize = new System.Drawing.Size(380, 480);
            this.splitContainer1.Panel2Collapsed = false;
        }

        private void BtnDone_Click(object sender, EventArgs e)
        {
            this.splitContainer1.Panel2Collapsed = true;
            this.ClientSize = new System.Drawing.Size(380, 300);
        }

        private void cmbPortType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only Serial, index 0, enables the serial settings. Other types hide the panel. The
            // combos keep their values, but they are written only for Serial.
            if (cmbPortType.SelectedIndex == 0)
                BtnCfgPort.Enabled = true;
            else
            {
                BtnCfgPort.Enabled = false;
                this.splitContainer1.Panel2Collapsed = true;
                this.ClientSize = new System.Drawing.Size(380, 300);
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDlg = new OpenFileDialog();
            fileDlg.CheckFileExists = false;
            fileDlg.Filter = "log file (*.log)|*.log";
            // The dialog starts in the current directory, where the default log path from
            // PrefillData points. A new file name is accepted.
            string curDir = Directory.GetCurrentDirectory();
            fileDlg.InitialDirectory = curDir;

            DialogResult dlgRes = fileDlg.ShowDialog();

            if (dlgRes == DialogResult.OK)
            {
                txtLogFile.Text = fileDlg.FileName;
            }
        }
    }
}
