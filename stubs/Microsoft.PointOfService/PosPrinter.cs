// Stand-in for the POS for .NET PosPrinter and the receipt printer behind it, a device that cannot be
// had here. It keeps the UPOS order Open, Claim, DeviceEnabled, Release, Close and refuses calls out
// of that order with a PosControlException. Each output call is written as a readable line to the
// file that the Device's HardwarePath names.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;

namespace Microsoft.PointOfService
{
    public class PosPrinter
    {
        // UPOS result codes.
        const int ErrorClosed = 101;
        const int ErrorNotClaimed = 103;
        const int ErrorDisabled = 105;
        const int ErrorIllegal = 106;
        const int ErrorNoExist = 109;

        readonly string hardwarePath;
        readonly Dictionary<string, int> statistics = new Dictionary<string, int>();
        bool deviceEnabled;
        PowerNotification powerNotify;
        int eventId;
        byte[] directIOAnswer = new byte[0];
        byte[] firmware;

        public PosPrinter(string hardwarePath)
        {
            this.hardwarePath = hardwarePath;
            State = ControlState.Closed;
            PageModeStation = PrinterStation.Receipt;
        }

        public event StatusUpdateEventHandler StatusUpdateEvent;
        /// <summary>
        /// DirectIOEvent, ErrorEvent and OutputCompleteEvent are declared but never raised in this
        /// stub, while in POS for .NET the service object raises them.
        /// </summary>
        public event DirectIOEventHandler DirectIOEvent;
        public event DeviceErrorEventHandler ErrorEvent;
        public event OutputCompleteEventHandler OutputCompleteEvent;

        public ControlState State { get; private set; }
        public bool Claimed { get; private set; }
        /// <summary>Counts the output calls; the last one's number.</summary>
        public int OutputId { get; private set; }
        public bool JrnLetterQuality { get; set; }

        public void Open()
        {
            if (State != ControlState.Closed)
                throw new PosControlException("The device is already open.", ErrorIllegal);
            State = ControlState.Idle;
        }

        /// <summary>
        /// The timeout is ignored and the claim always succeeds here, while POS for .NET's Claim
        /// waits up to the timeout and throws if the device stays claimed elsewhere.
        /// </summary>
        public void Claim(int timeout)
        {
            CheckOpen();
            Claimed = true;
        }

        public void Release()
        {
            CheckClaimed();
            deviceEnabled = false;
            Claimed = false;
        }

        public void Close()
        {
            CheckOpen();
            if (Claimed)
                Release();
            State = ControlState.Closed;
        }

        public bool DeviceEnabled
        {
            get { return deviceEnabled; }
            set
            {
                CheckClaimed();
                bool powerOnline = value && !deviceEnabled && powerNotify == PowerNotification.Enabled;
                deviceEnabled = value;
                if (powerOnline)
                    RaiseStatusUpdate(2001);
            }
        }

        /// <summary>Can only be changed while the device is disabled.</summary>
        public PowerNotification PowerNotify
        {
            get { return powerNotify; }
            set
            {
                CheckOpen();
                if (deviceEnabled)
                    throw new PosControlException("PowerNotify cannot be changed while the device is enabled.", ErrorIllegal);
                powerNotify = value;
            }
        }

        public PageModeDescriptors PageModeDescriptor
        {
            get { return PageModeDescriptors.Bitmap | PageModeDescriptors.Barcode; }
        }

        /// <summary>The page size of the page-mode station, in dots.</summary>
        public Size PageModeArea
        {
            get { return PageModeStation == PrinterStation.Slip ? new Size(1600, 1200) : PageModeStation == PrinterStation.Receipt ? new Size(512, 832) : Size.Empty; }
        }

        public PrinterStation PageModeStation { get; set; }
        public Rectangle PageModePrintArea { get; set; }
        public PageModePrintDirection PageModePrintDirection { get; set; }
        public int PageModeHorizontalPosition { get; set; }
        public int PageModeVerticalPosition { get; set; }

        public void PrintNormal(PrinterStation station, string data)
        {
            Output("PrintNormal", station + ": " + data);
        }

        public void PrintImmediate(PrinterStation station, string data)
        {
            Output("PrintImmediate", station + ": " + data);
        }

        public void CutPaper(int percentage)
        {
            Output("CutPaper", percentage + "%");
        }

        public void PrintBitmap(PrinterStation station, string fileName, int width, int alignment)
        {
            Output("PrintBitmap", station + ": " + fileName + ", width " + width + ", alignment " + alignment);
        }

        public void PrintBarCode(PrinterStation station, string data, BarCodeSymbology symbology, int height, int width, int alignment, BarCodeTextPosition textPosition)
        {
            Output("PrintBarCode", station + ": " + data + ", " + symbology + ", height " + height + ", width " + width + ", alignment " + alignment + ", text " + textPosition);
        }

        public void RotatePrint(PrinterStation station, PrintRotation rotation)
        {
            Output("RotatePrint", station + ": " + rotation);
        }

        public void TransactionPrint(PrinterStation station, PrinterTransactionControl control)
        {
            Output("TransactionPrint", station + ": " + control);
        }

        public void PageModePrint(PageModePrintControl control)
        {
            Output("PageModePrint", PageModeStation + ": " + control + ", area " + PageModePrintArea + ", direction " + PageModePrintDirection);
        }

        /// <summary>
        /// The timeout is ignored and this returns at once after the enabled check, while POS for
        /// .NET's BeginInsertion waits up to it for the slip to be inserted.
        /// </summary>
        public void BeginInsertion(int timeout)
        {
            CheckEnabled();
        }

        public void EndInsertion()
        {
            CheckEnabled();
        }

        public void BeginRemoval(int timeout)
        {
            CheckEnabled();
        }

        public void EndRemoval()
        {
            CheckEnabled();
        }

        /// <summary>
        /// Gives a fixed text and runs no test at any level, while POS for .NET's CheckHealth
        /// reports what the device's check found.
        /// </summary>
        public string CheckHealth(HealthCheckLevel level)
        {
            CheckEnabled();
            return level + " CheckHealth: OK";
        }

        /// <summary>
        /// 10030 answers with the bytes it was sent, cut to the requested size; 10031 returns the
        /// last answer again.
        /// </summary>
        public DirectIOData DirectIO(int command, int data, object obj)
        {
            CheckEnabled();
            if (command == 10030)
            {
                byte[] sent = (byte[])obj;
                directIOAnswer = sent.Take(data).ToArray();
            }
            else if (command != 10031)
            {
                throw new PosControlException("Unknown DirectIO command " + command + ".", ErrorIllegal);
            }
            return new DirectIOData(directIOAnswer.Length, directIOAnswer);
        }

        /// <summary>Keeps the file's content as the firmware and reports progress 1 to 100 %.</summary>
        public void UpdateFirmware(string fileName)
        {
            CheckEnabled();
            firmware = ReadFirmware(fileName);
            // All 100 progress events are raised synchronously before this returns, while POS for
            // .NET's UpdateFirmware runs asynchronously and reports progress as it goes.
            for (int percent = 1; percent <= 100; percent++)
                RaiseStatusUpdate(2100 + percent);
        }

        public CompareFirmwareResult CompareFirmwareVersion(string fileName)
        {
            CheckEnabled();
            byte[] other = ReadFirmware(fileName);
            if (firmware == null)
                return CompareFirmwareResult.Unknown;
            return firmware.SequenceEqual(other) ? CompareFirmwareResult.Same : CompareFirmwareResult.Different;
        }

        /// <summary>The count of each output call made, as UPOS statistics XML.</summary>
        public string RetrieveStatistics()
        {
            CheckEnabled();
            StringBuilder xml = new StringBuilder("<UPOSStat>");
            foreach (KeyValuePair<string, int> counter in statistics)
                xml.Append("<Statistic><Name>" + counter.Key + "Count</Name><Value>" + counter.Value + "</Value></Statistic>");
            return xml.Append("</UPOSStat>").ToString();
        }

        void Output(string call, string text)
        {
            CheckEnabled();
            File.AppendAllText(hardwarePath, call + " " + text + Environment.NewLine);
            int count;
            statistics.TryGetValue(call, out count);
            statistics[call] = count + 1;
            OutputId++;
        }

        static byte[] ReadFirmware(string fileName)
        {
            if (!File.Exists(fileName))
                throw new PosControlException("Firmware file " + fileName + " does not exist.", ErrorNoExist);
            return File.ReadAllBytes(fileName);
        }

        void RaiseStatusUpdate(int status)
        {
            if (StatusUpdateEvent != null)
                StatusUpdateEvent(this, new StatusUpdateEventArgs(++eventId, status));
        }

        void CheckOpen()
        {
            if (State == ControlState.Closed)
                throw new PosControlException("The device is not open.", ErrorClosed);
        }

        void CheckClaimed()
        {
            CheckOpen();
            if (!Claimed)
                throw new PosControlException("The device is not claimed.", ErrorNotClaimed);
        }

        void CheckEnabled()
        {
            if (!deviceEnabled)
                throw new PosControlException("The device is not enabled.", ErrorDisabled);
        }
    }
}
