// Stand-in for the CP2110 HID-to-UART library. The stick itself is not rebuilt: its UART byte
// stream is bridged to the TCP endpoint named by the environment variable HIDUART_DEVICE
// (host:port, e.g. 127.0.0.1:5150), and whatever listens there plays the stick.
// Written from this project's calls; only the members it calls.
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SLABHIDTOUART_DLL
{
    public static class SLABHIDTOUART
    {
        public const int HID_UART_SUCCESS = 0;
        public const int HID_UART_READ_TIMED_OUT = 1;
        private const int InvalidHandle = 2;
        private const int DeviceNotFound = 3;
        private const int IoFailed = 4;

        private const ushort StickVid = 0x10C4;
        private const ushort StickPid = 0xEA80;

        /// <summary>One open connection to the endpoint, with the bytes received and not yet read.</summary>
        private class Device
        {
            public TcpClient Client;
            public NetworkStream Stream;
            public readonly Queue<byte> Received = new Queue<byte>();
            public bool FarEndClosed;
            public uint ReadTimeout = 1000;
        }

        private static readonly Dictionary<IntPtr, Device> devices = new Dictionary<IntPtr, Device>();
        private static int lastHandle;

        private static string Endpoint
        {
            get { return Environment.GetEnvironmentVariable("HIDUART_DEVICE"); }
        }

        private static Device Find(IntPtr device)
        {
            lock (devices)
            {
                Device d;
                return devices.TryGetValue(device, out d) ? d : null;
            }
        }

        public static int HidUart_GetNumDevices(ref uint numDevices, ushort vid, ushort pid)
        {
            numDevices = (vid == StickVid && pid == StickPid && !string.IsNullOrEmpty(Endpoint)) ? 1u : 0u;
            return HID_UART_SUCCESS;
        }

        /// <summary>
        /// The options argument is ignored and the endpoint text is returned for every request,
        /// unlike the library, where options chooses which device string (serial, description, path
        /// and so on) is returned.
        /// </summary>
        public static int HidUart_GetString(uint deviceNum, ushort vid, ushort pid, StringBuilder deviceString, uint options)
        {
            uint count = 0;
            HidUart_GetNumDevices(ref count, vid, pid);
            if (deviceNum >= count)
                return DeviceNotFound;
            deviceString.Clear().Append(Endpoint);
            return HID_UART_SUCCESS;
        }

        public static int HidUart_Open(ref IntPtr device, uint deviceNum, ushort vid, ushort pid)
        {
            uint count = 0;
            HidUart_GetNumDevices(ref count, vid, pid);
            if (deviceNum >= count)
                return DeviceNotFound;
            string endpoint = Endpoint;
            int colon = endpoint.LastIndexOf(':');
            int port;
            if (colon < 1 || !int.TryParse(endpoint.Substring(colon + 1), out port))
                return DeviceNotFound;
            Device d = new Device();
            try
            {
                d.Client = new TcpClient();
                d.Client.Connect(endpoint.Substring(0, colon), port);
                d.Stream = d.Client.GetStream();
            }
            catch (Exception)
            {
                d.Client.Close();
                return DeviceNotFound;
            }
            lock (devices)
            {
                device = new IntPtr(++lastHandle);
                devices[device] = d;
            }
            Thread reader = new Thread(() => ReadLoop(d));
            reader.IsBackground = true;
            reader.Start();
            return HID_UART_SUCCESS;
        }

        /// <summary>Moves what the far end sends into the device's queue until either side closes.</summary>
        private static void ReadLoop(Device d)
        {
            byte[] buffer = new byte[4096];
            int count;
            try
            {
                while ((count = d.Stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    lock (d)
                    {
                        for (int i = 0; i < count; i++)
                            d.Received.Enqueue(buffer[i]);
                        Monitor.PulseAll(d);
                    }
                }
            }
            catch (Exception)
            {
            }
            lock (d)
            {
                d.FarEndClosed = true;
                Monitor.PulseAll(d);
            }
        }

        public static int HidUart_Close(IntPtr device)
        {
            Device d;
            lock (devices)
            {
                if (!devices.TryGetValue(device, out d))
                    return InvalidHandle;
                devices.Remove(device);
            }
            d.Client.Close();
            return HID_UART_SUCCESS;
        }

        public static int HidUart_IsOpened(IntPtr device, ref bool opened)
        {
            opened = Find(device) != null;
            return opened ? HID_UART_SUCCESS : InvalidHandle;
        }

        public static int HidUart_GetOpenedString(IntPtr device, StringBuilder deviceString, uint options)
        {
            Device d = Find(device);
            if (d == null)
                return InvalidHandle;
            lock (d)
            {
                if (d.FarEndClosed)
                    return IoFailed;
            }
            deviceString.Clear().Append(Endpoint);
            return HID_UART_SUCCESS;
        }

        public static int HidUart_Read(IntPtr device, byte[] buffer, uint numBytesToRead, ref uint numBytesRead)
        {
            numBytesRead = 0;
            Device d = Find(device);
            if (d == null)
                return InvalidHandle;
            lock (d)
            {
                DateTime deadline = DateTime.UtcNow.AddMilliseconds(d.ReadTimeout);
                while (d.Received.Count == 0)
                {
                    TimeSpan left = deadline - DateTime.UtcNow;
                    if (left <= TimeSpan.Zero)
                        return HID_UART_READ_TIMED_OUT;
                    Monitor.Wait(d, left);
                }
                // Returns success as soon as any byte is queued, even if that is fewer than
                // numBytesToRead, and times out only when none arrived; the library's read instead
                // waits for the full count until the timeout and then reports a timeout along with
                // the partial count.
                while (numBytesRead < numBytesToRead && d.Received.Count > 0)
                    buffer[numBytesRead++] = d.Received.Dequeue();
            }
            return HID_UART_SUCCESS;
        }

        public static int HidUart_Write(IntPtr device, byte[] buffer, uint numBytesToWrite, ref uint numBytesWritten)
        {
            numBytesWritten = 0;
            Device d = Find(device);
            if (d == null)
                return InvalidHandle;
            try
            {
                lock (d.Stream)
                    d.Stream.Write(buffer, 0, (int)numBytesToWrite);
            }
            catch (Exception)
            {
                return IoFailed;
            }
            numBytesWritten = numBytesToWrite;
            return HID_UART_SUCCESS;
        }

        public static int HidUart_FlushBuffers(IntPtr device, bool flushTransmit, bool flushReceive)
        {
            Device d = Find(device);
            if (d == null)
                return InvalidHandle;
            // Writes go out at once, so only received bytes can be waiting.
            if (flushReceive)
            {
                lock (d)
                    d.Received.Clear();
            }
            return HID_UART_SUCCESS;
        }

        public static int HidUart_SetTimeouts(IntPtr device, uint readTimeout, uint writeTimeout)
        {
            Device d = Find(device);
            if (d == null)
                return InvalidHandle;
            lock (d)
                d.ReadTimeout = readTimeout;
            d.Client.SendTimeout = (int)writeTimeout;
            return HID_UART_SUCCESS;
        }

        /// <summary>
        /// Baud rate, framing and flow control are ignored and only the handle is checked, since
        /// the TCP bridge has no UART to configure, unlike the library, which applies these
        /// settings to the device.
        /// </summary>
        public static int HidUart_SetUartConfig(IntPtr device, uint baudRate, byte dataBits, byte parity, byte stopBits, byte flowControl)
        {
            return Find(device) == null ? InvalidHandle : HID_UART_SUCCESS;
        }
    }
}
