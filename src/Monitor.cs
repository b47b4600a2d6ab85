/*
 * Wraps a SerialPort whose settings are stored at construction and applied in Open. The
 * DataReceived handler gathers incoming text into recvBuffer and passes it to OnPacketReceived at
 * each carriage return, that carriage return included. SendCommand writes a line and Close
 * releases the port.
 */
using System;
using System.Linq;
using System.Text;
using System.IO.Ports;

namespace PriteVio
{
    public class Monitor
    {
        /// <summary>
        /// These settings reach the port only in Open, so a change to SerialName after opening
        /// takes effect at the next Open.
        /// </summary>
        SerialPort serialPort;
        StopBits serialStopBits;
        Handshake serialHandshake;
        Parity serialParity;
        int serialBaudRate;
        int serialDataBits;

        private string serialName = ""; //Only get and set

        public string SerialName
        {
            get { return serialName; }
            set { serialName = value; }
        }

        // This delegate enables the calling method to be notified of
        // each packet received from the serial port.
        public delegate void PacketReceivedDelegate(string pkt);
        /// <summary>
        /// Called on the SerialPort event thread without a null check, so it must be assigned
        /// before data arrives.
        /// </summary>
        public PacketReceivedDelegate OnPacketReceived;

        private string recvBuffer;
        public string RecvBuffer
        {
            get { return recvBuffer; }
            set { recvBuffer = value; }
        }

        /// <summary>
        /// The baud rate is read from the preferences once, here, so later changes to it affect
        /// only Monitors created afterwards.
        /// </summary>
        public Monitor()
        {
            serialName = "COM1";
            serialBaudRate = LightningStickPreferences.Baudrate;
            serialDataBits = 8;
            serialStopBits = StopBits.One;
            serialHandshake = Handshake.None;
            serialParity = Parity.None;

            serialPort = new SerialPort();
            serialPort.Encoding = System.Text.Encoding.GetEncoding("utf-8");
            recvBuffer = "";
            serialPort.DataReceived += new SerialDataReceivedEventHandler(serialPort_DataReceived);
        }

        public Monitor(string serialName)
        {
            serialPort = new SerialPort();
            this.serialName = serialName;
            serialBaudRate = LightningStickPreferences.Baudrate;
            serialDataBits = 8;
            serialStopBits = StopBits.One;
            serialHandshake = Handshake.None;
            serialParity = Parity.None;
            serialPort.Encoding = System.Text.Encoding.GetEncoding("utf-8");
            recvBuffer = "";
            serialPort.DataReceived += new SerialDataReceivedEventHandler(serialPort_DataReceived);
        }



        public bool Open()
        {
            serialPort.PortName = serialName;
            serialPort.BaudRate = serialBaudRate;
            serialPort.Parity = serialParity;
            serialPort.Handshake = serialHandshake;
            serialPort.DataBits = serialDataBits;
            serialPort.StopBits = serialStopBits;
            serialPort.RtsEnable = false;
            serialPort.DtrEnable = false;
            // A threshold of 1 raises DataReceived as soon as any byte is buffered.
            serialPort.ReceivedBytesThreshold = 1;
            serialPort.WriteTimeout = 5000;
            serialPort.ReadTimeout = 5000;
            try
            {
                serialPort.Open();
                // Keeps the garbage collector from finalizing the port's underlying stream;
                // cleanup is left to Close and Dispose.
                GC.SuppressFinalize(serialPort.BaseStream);
            }
            catch
            {
                // Any open failure, such as a missing or busy port, returns false instead of
                // throwing.
                return false;
            }
            return true;
        }

        public bool IsOpen()
        {
            return serialPort.IsOpen;
        }

        /// <summary>
        /// Returns true only when an open port whose name is still listed is closed and disposed;
        /// an already closed port is left alone and false is returned.
        /// </summary>
        public bool Close()
        {
            if (serialPort.IsOpen)
            {
                try
                {
                    //does port name exist?
                    if (SerialPort.GetPortNames().Contains(serialName))
                    {
                        serialPort.Close();
                        serialPort.Dispose();
                        return true;
                    }
                    // A port whose name is gone, such as an unplugged adapter, is still released.
                    serialPort.Dispose();
                }
                catch (Exception)
                {
                    serialPort.Dispose();
                    return false;
                }
            }
            return false;
        }

        public bool SendCommand(string msg)
        {
            try
            {
                // WriteLine adds the port's NewLine, "\n" by default, after msg; a write timeout
                // of 5000 ms or any other error is printed to the console and reported as false.
                serialPort.WriteLine(msg);
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e);
                return false;
            }
            return true;
        }

        /// <summary>
        /// ReadExisting may return several packets or part of one, and recvBuffer carries the
        /// unfinished tail across events. Example: "A\rB" calls OnPacketReceived("A\r") and leaves
        /// "B" in recvBuffer.
        /// </summary>
        private void serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            String temp = serialPort.ReadExisting();
            for (int x = 0; x < temp.Length; x++)
            {
                recvBuffer += temp.Substring(x, 1);
                if (temp.Substring(x, 1) == "\r")
                {
                    OnPacketReceived(recvBuffer);
                    recvBuffer = "";
                }
            }
        }
    }
}
