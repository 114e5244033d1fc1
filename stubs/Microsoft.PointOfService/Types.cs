// Stand-in for the POS for .NET types that NetOPOSTest uses: enums, DirectIOData, PosControlException
// and the device events. Only the members that its code calls are here.
using System;

namespace Microsoft.PointOfService
{
    /// <summary>
    /// Only Closed and Idle exist here, while POS for .NET's ControlState also has Busy and Error.
    /// </summary>
    public enum ControlState { Closed, Idle }
    public enum PowerNotification { Disabled, Enabled }
    public enum PrinterStation { None, Receipt, Slip }
    public enum HealthCheckLevel { Internal, External, Interactive }
    public enum PrintRotation { Normal, Right90, Left90, Rotate180 }
    public enum PrinterTransactionControl { Transaction, Normal }
    public enum PageModePrintControl { PageMode, PrintSave, Normal, Cancel }
    public enum PageModePrintDirection { None, LeftToRight, RightToLeft, TopToBottom, BottomToTop }
    [Flags]
    public enum PageModeDescriptors { None = 0, Bitmap = 1, Barcode = 2 }
    /// <summary>0 is no symbology, which the form passes for a name it does not know.</summary>
    public enum BarCodeSymbology { Upca = 1, Upce, EanJan8, EanJan13, Itf, Codabar, Code39, Code93, Code128, Pdf417 }
    public enum BarCodeTextPosition { None, Above, Below }
    public enum CompareFirmwareResult { Unknown, Same, Different }

    public struct DirectIOData
    {
        public DirectIOData(int data, object obj)
        {
            Data = data;
            Object = obj;
        }

        public int Data { get; private set; }
        public object Object { get; private set; }
    }

    public class PosControlException : Exception
    {
        /// <summary>
        /// The code is a plain int here, while POS for .NET's PosControlException takes its
        /// ErrorCode enum.
        /// </summary>
        public PosControlException(string message, int errorCode) : base(message)
        {
            ErrorCode = errorCode;
        }

        public int ErrorCode { get; private set; }
    }

    public class StatusUpdateEventArgs : EventArgs
    {
        public StatusUpdateEventArgs(int eventId, int status)
        {
            EventId = eventId;
            Status = status;
        }

        public int EventId { get; private set; }
        public int Status { get; private set; }
    }

    public class DirectIOEventArgs : EventArgs { }
    public class DeviceErrorEventArgs : EventArgs { }
    public class OutputCompleteEventArgs : EventArgs { }

    public delegate void StatusUpdateEventHandler(object sender, StatusUpdateEventArgs e);
    public delegate void DirectIOEventHandler(object sender, DirectIOEventArgs e);
    public delegate void DeviceErrorEventHandler(object sender, DeviceErrorEventArgs e);
    public delegate void OutputCompleteEventHandler(object sender, OutputCompleteEventArgs e);
}
