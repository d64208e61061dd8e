// Stand-in for the LibUsbDotNet library: the instrument is a device and is not rebuilt.
// A simulated instrument is present while the environment variable DIN2_DEVICE names an
// existing folder; it answers from the files in that folder (see Instrument.cs and README).
using System;
using System.IO;
using LibUsbDotNet.Main;

namespace LibUsbDotNet
{
    /// <summary> Calls that only a whole-device handle offers. </summary>
    public interface IUsbDevice
    {
        bool SetConfiguration(byte config);
        bool ClaimInterface(int interfaceID);
        bool ReleaseInterface(int interfaceID);
    }

    /// <summary> An open handle to the simulated instrument. </summary>
    public class UsbDevice : IUsbDevice
    {
        /// <summary> Vendor and product ID of the simulated instrument. </summary>
        public const int Vid = 0x483, Pid = 0x130;

        private readonly Instrument instrument;
        private byte configuration;

        private UsbDevice(string folder)
        {
            instrument = new Instrument(folder);
        }

        /// <summary> Opens the instrument that the finder names, or returns null when it is absent. </summary>
        public static UsbDevice OpenUsbDevice(UsbDeviceFinder finder)
        {
            string folder = Environment.GetEnvironmentVariable("DIN2_DEVICE");
            if (finder.Vid != Vid || finder.Pid != Pid || string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
                return null;
            return new UsbDevice(folder);
        }

        public bool IsOpen { get; private set; } = true;

        /// <summary> Reports 0 once the instrument's folder is gone (the device was unplugged). </summary>
        public bool GetConfiguration(out byte config)
        {
            config = IsOpen && Directory.Exists(instrument.Folder) ? configuration : (byte)0;
            return IsOpen;
        }

        public bool SetConfiguration(byte config)
        {
            configuration = config;
            return true;
        }

        public bool ClaimInterface(int interfaceID) { return IsOpen; }

        public bool ReleaseInterface(int interfaceID) { return IsOpen; }

        public bool Close()
        {
            IsOpen = false;
            return true;
        }

        public UsbEndpointReader OpenEndpointReader(ReadEndpointID id)
        {
            return new UsbEndpointReader(this, instrument);
        }

        public UsbEndpointWriter OpenEndpointWriter(WriteEndpointID id)
        {
            return new UsbEndpointWriter(this, instrument);
        }
    }
}
