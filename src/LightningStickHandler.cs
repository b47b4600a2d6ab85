/*
 * Manages a HID-to-UART link through the SLABHIDTOUART library. ConnectToDevice finds the device
 * whose string matches a serial name, opens and configures it, and starts a BackgroundWorker that
 * reads one byte at a time. In normal mode the worker gathers bytes until a carriage return, then
 * ReceivePacket cleans the text, parses it into the shared PacketData and raises OnDataReceived.
 * In bootloader mode each byte goes to BootloaderDataReceived as hex. sendData writes to the same
 * handle, and stopPacketCatcher cancels the worker, which then closes its own handle.
 */
using System;

namespace PriteVio
{
    public class LightningStickHandler
    {
        /// <summary>
        /// Serial-port Monitor used only by getData, which writes the first identifier to it and
        /// closes it when that write fails.
        /// </summary>
        private Monitor theMonitor = new Monitor();
        /// <summary>
        /// One PacketData instance serves every parsed packet, so OnDataReceived handlers get the
        /// same object each time, holding whatever the latest ParsePacket call left in it.
        /// </summary>
        private PacketData pd = new PacketData();
        /// <summary>
        /// Only element 0 is read, by getData, which sends it followed by a carriage return.
        /// </summary>
        private string[] identifiers = { "APPOLD", "", "", "", "", "", "", "" };
        private System.Collections.Generic.Dictionary<string, string> results =
            new System.Collections.Generic.Dictionary<string, string>();
        /// <summary>
        /// Handle of the current connection: ConnectToDevice replaces it, DisconnectFromDevice sets
        /// it to IntPtr.Zero after a successful flush and close, and the worker compares its own
        /// copy with it to decide how to close.
        /// </summary>
        private IntPtr deviceHandle;
        /// <summary>
        /// Replaced by a new worker on each ConnectToDevice call, so stopPacketCatcher and
        /// disposeCatcher act only on the latest one.
        /// </summary>
        private System.ComponentModel.BackgroundWorker PacketCatcher;
        private bool sendFlag = false;
        /// <summary>
        /// The worker reads this for every byte, so calling setBootloader(true) switches framing at
        /// once; a partly gathered text packet is overwritten by the next hex byte and never
        /// delivered.
        /// </summary>
        private bool bootloader = false;
        /// <summary>
        /// Cleared by getData and by both sendData overloads before they write.
        /// </summary>
        public bool cmdPacketReceived = false;
        public bool COMbusy = false;

        //Events
        public delegate void DataPacketReceivedDelegate(PacketData pkt, int code);
        /// <summary>
        /// Invoked without a null check, so it must be assigned before a text packet arrives in
        /// normal mode.
        /// </summary>
        public DataPacketReceivedDelegate OnDataReceived = null;
        public delegate void BootloaderPacketReceivedDelegate(string pkt);
        /// <summary>
        /// Likewise invoked without a null check whenever bootloader mode delivers data.
        /// </summary>
        public BootloaderPacketReceivedDelegate BootloaderDataReceived = null;

        /// <summary>
        /// Cleans a packet and hands it to the callback for the current mode. Example:
        /// "\n&gt;12\r34\0" loses "\n&gt;" and "\0", its inner carriage return becomes a comma, and
        /// "12,34" is delivered.
        /// </summary>
        private void ReceivePacket(string pkt)
        {
            //Trim off leading and ending packet stuff.
            pkt = pkt.Replace("\n>", "");
            pkt = pkt.Replace("\0", "");
            pkt = pkt.Replace("\r", ",");
            // Trim runs last because, run first, it would strip the leading "\n" and leave a ">"
            // that the "\n>" replacement no longer matches.
            pkt = pkt.Trim();

            //Ignore empty packets.
            if (pkt == "" || pkt == "/n")
            {
                // A packet made only of removed characters, such as "\0\0", ends here without any
                // callback.
                return;
            }

            //Parse packet and call packet received handler.
            if (bootloader)
            {
                BootloaderDataReceived(pkt);
            }
            else
            {
                // ParsePacket's int result is passed through unchanged as the code argument,
                // alongside the shared pd.
                int res = pd.ParsePacket(pkt);
                OnDataReceived(pd, res);
            }

        }

        /// <summary>
        /// Returns false without writing when the Monitor is closed; WriteLine then adds the port's
        /// NewLine after the carriage return.
        /// </summary>
        public bool getData()
        {
            if (theMonitor.IsOpen())
            {
                /*System-level commands*/
                cmdPacketReceived = false;
                if (theMonitor.SendCommand(identifiers[0] + "\r"))
                {
                    return true;
                }
                else
                {
                    theMonitor.Close();
                    return false;
                }
            }
            return false;
        }
        /// <summary>
        /// send to the app monitor
        /// </summary>
        /// <param name="cmd"></param>
        /// <returns>bool</returns>
        public bool sendData(string cmd)
        {
            // Returns true only when IsOpened succeeds, reports the handle open and the write call
            // succeeds. The text is UTF-8 encoded with a carriage return added; sentLength is not
            // compared with the array length.
            bool open = false;
            if (SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_IsOpened(deviceHandle, ref open) == SLABHIDTOUART_DLL.SLABHIDTOUART.HID_UART_SUCCESS)
            {
                if (open)
                {
                    cmdPacketReceived = false;
                    /*System-level commands*/
                    byte[] data = System.Text.Encoding.UTF8.GetBytes(cmd + "\r");
                    uint sentLength = 0;
                    if (SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_Write(deviceHandle,
                                                               data,
                                                               Convert.ToUInt32(data.Length),
                                                               ref sentLength) == SLABHIDTOUART_DLL.SLABHIDTOUART.HID_UART_SUCCESS)
                    {
                        return true;
                    }

                }
            }
            return false;
        }

        /// <summary>
        /// Same checks as the string overload, but the bytes are written exactly as given, with no
        /// carriage return added.
        /// </summary>
        public bool sendData(byte[] cmd)
        {
            bool open = false;
            if (SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_IsOpened(deviceHandle, ref open) == SLABHIDTOUART_DLL.SLABHIDTOUART.HID_UART_SUCCESS)
            {
                if (open)
                {
                    cmdPacketReceived = false;
                    uint sentLength = 0;
                    if (SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_Write(deviceHandle,
                                                               cmd,
                                                               Convert.ToUInt32(cmd.Length),
                                                               ref sentLength) == SLABHIDTOUART_DLL.SLABHIDTOUART.HID_UART_SUCCESS)
                    {
                        return true;
                    }

                }
            }
            return false;
        }

        /// <summary>
        /// Open Hid USB Connection to the App Monitor
        /// </summary>
        /// <param name="serialName"></param>
        /// <returns>bool</returns>
        public bool ConnectToDevice(string serialName)
        {
            // Returns true only when a matching device was opened, its UART settings and timeouts
            // were applied and the new worker was started; every failure path disposes the new
            // worker and returns false.
            uint numDevices = 0;
            System.Text.StringBuilder serialString = new System.Text.StringBuilder(260);
            bool open = false;

            // Starting from a zero handle drops the previous connection from this field; only that
            // connection's own worker still holds it and closes it after cancellation.
            deviceHandle = new System.IntPtr();

            //Read the the Lightning Stick
            uint baudRate = (uint)LightningStickPreferences.Baudrate;
            byte dataBits = 3;
            byte stopBits = 0;
            byte parity = 0;
            byte flowControl = 0;

            // A new worker is created on every call. Each loop watches its own cancellation flag
            // and reads and closes only the handle it was started with, so an earlier worker that
            // is still running ends on its own without touching the new connection.
            PacketCatcher = new System.ComponentModel.BackgroundWorker();
            PacketCatcher.WorkerSupportsCancellation = true;
            PacketCatcher.DoWork += new System.ComponentModel.DoWorkEventHandler(PacketCatcher_DoWork);

            if (SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_IsOpened(deviceHandle, ref open) == SLABHIDTOUART_DLL.SLABHIDTOUART.HID_UART_SUCCESS)
            {
                open = true;
            }

            // The same number pair goes to GetNumDevices, GetString and Open, so index x names the
            // same device in each call; a failed string read just skips that index.
            if (SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_GetNumDevices(ref numDevices, 0x10C4, 0xEA80) == SLABHIDTOUART_DLL.SLABHIDTOUART.HID_UART_SUCCESS)
            {

                for (uint x = 0; x < numDevices; x++)
                {
                    if (SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_GetString(x, 0x10C4, 0xEA80, serialString, 4) == SLABHIDTOUART_DLL.SLABHIDTOUART.HID_UART_SUCCESS)
                    {
                        // Ordinal, case-sensitive comparison; the first match wins and the search
                        // stops.
                        if (serialName.Equals(serialString.ToString()))
                        {
                            // Open's return code is ignored; whether it worked is decided by the
                            // IsOpened check below, which also covers the case where no device
                            // matched.
                            SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_Open(ref deviceHandle, x, 0x10C4, 0xEA80);
                            break;
                        }
                    }
                }
            }

            // Any exception from the library calls ends in a disconnect, disposal of the new
            // worker and false.
            try
            {
                if (SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_IsOpened(deviceHandle, ref open) == SLABHIDTOUART_DLL.SLABHIDTOUART.HID_UART_SUCCESS)
                {
                    if (!open)
                    {
                        return false;
                    }

                    if (SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_SetUartConfig(deviceHandle, baudRate, dataBits, parity, stopBits, flowControl) == SLABHIDTOUART_DLL.SLABHIDTOUART.HID_UART_SUCCESS &&
                        SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_SetTimeouts(deviceHandle, 1000, 1000) == SLABHIDTOUART_DLL.SLABHIDTOUART.HID_UART_SUCCESS)
                    {
                        // The worker gets the handle as its argument and keeps that copy, which is
                        // how it later tells whether it still owns deviceHandle.
                        PacketCatcher.RunWorkerAsync(deviceHandle);
                    }
                    else
                    {
                        // A configuration failure closes the just-opened device before disposing
                        // the worker, which never started.
                        DisconnectFromDevice();
                        PacketCatcher.Dispose();
                        return false;
                    }
                }
                else
                {
                    // When IsOpened itself fails, the worker is disposed but deviceHandle is left
                    // unchanged.
                    PacketCatcher.Dispose();
                    return false;
                }
            }
            catch
            {
                DisconnectFromDevice();
                PacketCatcher.Dispose();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Close Hid USB Connection
        /// </summary>
        /// <returns></returns>
        public bool DisconnectFromDevice()
        {
            // The close runs even when the flush fails; the handle is zeroed only when both
            // succeed. Always returns true.
            bool open = false;
            // When IsOpened fails or reports the handle closed, nothing is flushed or closed and
            // deviceHandle keeps its value.
            if (SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_IsOpened(deviceHandle, ref open) == SLABHIDTOUART_DLL.SLABHIDTOUART.HID_UART_SUCCESS)
            {
                if (open)
                {
                    if (SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_FlushBuffers(deviceHandle, true, true) == SLABHIDTOUART_DLL.SLABHIDTOUART.HID_UART_SUCCESS &
                        SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_Close(deviceHandle) == SLABHIDTOUART_DLL.SLABHIDTOUART.HID_UART_SUCCESS &&
                        deviceHandle != IntPtr.Zero)
                    {
                        deviceHandle = IntPtr.Zero;
                    }
                }

            }
            return true;
        }
        /// <summary>
        /// True only when IsOpened and GetOpenedString both succeed and the handle reports open;
        /// the string read is discarded, so it serves only as a check that the handle still
        /// answers.
        /// </summary>
        public bool IsConnected()
        {
            bool open = false;
            System.Text.StringBuilder serialString = new System.Text.StringBuilder(260);
            uint options = 4;
            if (SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_IsOpened(deviceHandle, ref open) == SLABHIDTOUART_DLL.SLABHIDTOUART.HID_UART_SUCCESS)
            {
                if (SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_GetOpenedString(deviceHandle, serialString, options) == SLABHIDTOUART_DLL.SLABHIDTOUART.HID_UART_SUCCESS)
                {
                    return open;
                }
                return false;
            }
            return false;
        }

        private void PacketCatcher_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            bool open = false;
            string packetBuffer = "";
            System.ComponentModel.BackgroundWorker catcher = (System.ComponentModel.BackgroundWorker)sender;
            IntPtr handle = (IntPtr)e.Argument;

            // A one-byte read means each pass yields at most one byte, so a carriage return is
            // found by comparing the whole decoded buffer with "\r".
            uint readLength = 1;
            byte[] dataBuffer = new byte[readLength];
            uint numBytesRead = 0;

            // A thread's Name can be set only once, and pool threads are reused, so the name is
            // set only when none exists.
            if (System.Threading.Thread.CurrentThread.Name == null)
            {
                System.Threading.Thread.CurrentThread.Name = "PacketCatcher";
            }

            // Cancellation is checked before each step, so after CancelAsync the loop ends once
            // the current read returns, which the read timeout set in ConnectToDevice bounds.
            while (!catcher.CancellationPending)
            {
                // Clearing first means a timed-out read leaves a zero byte rather than the
                // previous byte; numBytesRead tells the two apart.
                Array.Clear(dataBuffer, 0, dataBuffer.Length);
                // When IsOpened fails or the handle is closed, the loop keeps cycling without
                // reading until cancelled.
                if (SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_IsOpened(handle, ref open) == SLABHIDTOUART_DLL.SLABHIDTOUART.HID_UART_SUCCESS && !catcher.CancellationPending)
                {
                    if (open && !catcher.CancellationPending)
                    {
                        //Read data from HID port.
                        int result = SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_Read(handle, dataBuffer, readLength, ref numBytesRead);
                        if ((result == SLABHIDTOUART_DLL.SLABHIDTOUART.HID_UART_SUCCESS) || (result == SLABHIDTOUART_DLL.SLABHIDTOUART.HID_UART_READ_TIMED_OUT))
                        {
                            if (!catcher.CancellationPending)
                            {
                                if (!bootloader)
                                {
                                    // The carriage return ends the packet and is not kept.
                                    // Example: bytes 'O', 'K', '\r' give ReceivePacket("OK").
                                    if (System.Text.Encoding.UTF8.GetString(dataBuffer).Equals("\r"))
                                    {
                                        if (numBytesRead > 0 && !catcher.CancellationPending)
                                        {
                                            ReceivePacket(packetBuffer);
                                            packetBuffer = "";
                                        }
                                    }
                                    else
                                    {
                                        // The zero byte left by a timed-out read is appended as
                                        // "\0" too, and ReceivePacket removes it later.
                                        packetBuffer += System.Text.Encoding.UTF8.GetString(dataBuffer);
                                    }
                                }
                                else
                                {
                                    // Each byte goes out alone as two lowercase hex digits, e.g.
                                    // 0x0A becomes "0a". A timeout, which reads no byte, is not
                                    // forwarded; a real 0x00 byte is, as "00".
                                    packetBuffer = ByteArrayToString(dataBuffer);
                                    if (numBytesRead > 0)
                                    {
                                        BootloaderDataReceived(packetBuffer);
                                    }
                                    packetBuffer = "";
                                }
                            }
                        }
                    }
                }
            }
            // The worker closes its device itself after cancellation but does not dispose itself.
            // A newer connection's handle is left to its own worker.
            if (handle == deviceHandle)
                DisconnectFromDevice();
            else
                SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_Close(handle);
        }

        public void setSendFlag(bool set)
        {
            sendFlag = set;
        }

        /// <summary>
        /// Only requests cancellation; the worker closes its handle itself the next time it checks
        /// the flag.
        /// </summary>
        public void stopPacketCatcher()
        {
            if (PacketCatcher != null)
            {
                PacketCatcher.CancelAsync();
            }
        }

        /// <summary>
        /// Throws NullReferenceException if ConnectToDevice has never been called, because
        /// PacketCatcher is still null.
        /// </summary>
        public void disposeCatcher()
        {
            PacketCatcher.Dispose();
        }

        public void setBootloader(bool status)
        {
            bootloader = status;
        }

        /// <summary>
        /// Example: {0x0A, 0xFF} gives "0aff"; the worker passes its one-byte buffer, so each call
        /// returns two characters.
        /// </summary>
        private static string ByteArrayToString(byte[] ba)
        {
            System.Text.StringBuilder hex = new System.Text.StringBuilder(ba.Length * 2);
            foreach (byte b in ba)
                hex.AppendFormat("{0:x2}", b);
            return hex.ToString();
        }
    }
}
