// Stand-in for the LibUsbDotNet library: the endpoints of the simulated instrument.
using System;
using LibUsbDotNet.Main;

namespace LibUsbDotNet
{
    /// <summary> Endpoint 2: the instrument's answers. </summary>
    public class UsbEndpointReader
    {
        private readonly UsbDevice device;
        private readonly Instrument instrument;

        internal UsbEndpointReader(UsbDevice device, Instrument instrument)
        {
            this.device = device;
            this.instrument = instrument;
        }

        /// <summary> Takes the pending answer; an answer longer than the buffer is cut to it. </summary>
        public ErrorCode Read(byte[] buffer, int timeout, out int transferLength)
        {
            transferLength = 0;
            if (!device.IsOpen)
                return ErrorCode.DeviceNotFound;
            byte[] answer = instrument.TakeAnswer();
            if (answer == null)
                return ErrorCode.IoTimedOut;
            transferLength = Math.Min(answer.Length, buffer.Length);
            Array.Copy(answer, buffer, transferLength);
            return ErrorCode.None;
        }
    }

    /// <summary> Endpoint 1: the host's command packets. </summary>
    public class UsbEndpointWriter
    {
        private readonly UsbDevice device;
        private readonly Instrument instrument;

        internal UsbEndpointWriter(UsbDevice device, Instrument instrument)
        {
            this.device = device;
            this.instrument = instrument;
        }

        public ErrorCode Write(byte[] buffer, int timeout, out int transferLength)
        {
            transferLength = 0;
            if (!device.IsOpen)
                return ErrorCode.DeviceNotFound;
            instrument.Command(buffer);
            transferLength = buffer.Length;
            return ErrorCode.None;
        }
    }
}

namespace LibUsbDotNet.Main
{
    /// <summary> Result of a transfer. </summary>
    public enum ErrorCode
    {
        None = 0,
        IoTimedOut = -7,
        DeviceNotFound = -5
    }

    public enum ReadEndpointID : byte { Ep02 = 0x82 }

    public enum WriteEndpointID : byte { Ep01 = 0x01 }

    /// <summary> Finds a device by its vendor and product ID. </summary>
    public class UsbDeviceFinder
    {
        public int Vid { get; }
        public int Pid { get; }

        public UsbDeviceFinder(int vid, int pid)
        {
            Vid = vid;
            Pid = pid;
        }
    }
}
