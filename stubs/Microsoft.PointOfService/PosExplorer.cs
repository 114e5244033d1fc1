// Stand-in for Microsoft's POS for .NET runtime, which no package registry serves. Only the members
// that NetOPOSTest calls are here. PosExplorer finds a device in the configuration XML that
// NetOPOSConfig writes and names in the registry value Configuration.
using System;
using System.ComponentModel;
using System.IO;
using System.Xml;
using Microsoft.Win32;

namespace Microsoft.PointOfService
{
    public static class DeviceType
    {
        public const string PosPrinter = "PosPrinter";
    }

    public class DeviceInfo
    {
        internal DeviceInfo(string serviceObjectName, string type, string hardwarePath)
        {
            ServiceObjectName = serviceObjectName;
            Type = type;
            HardwarePath = hardwarePath;
        }

        public string ServiceObjectName { get; private set; }
        public string Type { get; private set; }
        /// <summary>
        /// The port name given in NetOPOSConfig. The stand-in printer writes its output to this file.
        /// </summary>
        public string HardwarePath { get; private set; }
    }

    public class PosExplorer
    {
        /// <summary>
        /// The stand-in raises its events on the thread that calls the device, so it needs nothing
        /// from the synchronizing object.
        /// </summary>
        public PosExplorer(ISynchronizeInvoke synchronizingObject)
        {
        }

        /// <summary>
        /// Returns the Device whose LogicalName matches, case ignored, under a ServiceObject of the
        /// given Type, or null when there is none or no configuration file.
        /// </summary>
        public DeviceInfo GetDevice(string type, string logicalName)
        {
            string strRegPath = "SOFTWARE\\POSfor.NET";
            if (IntPtr.Size == 8)
            {
                strRegPath = "SOFTWARE\\Wow6432Node\\POSfor.NET";
            }
            string configFile = null;
            using (RegistryKey rk = Registry.LocalMachine.OpenSubKey(strRegPath))
            {
                if (rk != null)
                    configFile = (string)rk.GetValue("Configuration");
            }
            if (configFile == null || !File.Exists(configFile))
                return null;

            XmlDocument config = new XmlDocument();
            config.Load(configFile);
            foreach (XmlElement serviceObject in config.GetElementsByTagName("ServiceObject"))
            {
                if (serviceObject.GetAttribute("Type") != type)
                    continue;
                foreach (XmlElement device in serviceObject.GetElementsByTagName("Device"))
                {
                    foreach (XmlElement name in device.GetElementsByTagName("LogicalName"))
                    {
                        if (string.Equals(name.GetAttribute("Name"), logicalName, StringComparison.OrdinalIgnoreCase))
                            return new DeviceInfo(serviceObject.GetAttribute("Name"), type, device.GetAttribute("HardwarePath"));
                    }
                }
            }
            return null;
        }

        public PosPrinter CreateInstance(DeviceInfo device)
        {
            return new PosPrinter(device.HardwarePath);
        }
    }
}
