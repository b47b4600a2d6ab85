using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

[assembly: Apartment(ApartmentState.STA)]

namespace PriteVio.Tests
{
    /// <summary>Reaches the form's private members, pumps its messages and answers its modal boxes.</summary>
    static class Ui
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, All).GetValue(o);
        }

        public static void Set(object o, string name, object value)
        {
            o.GetType().GetField(name, All).SetValue(o, value);
        }

        public static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, All).Invoke(o, args);
        }

        /// <summary>Clicks a handler the way the designer wires it.</summary>
        public static void Click(object form, string handler)
        {
            Call(form, handler, null, EventArgs.Empty);
        }

        /// <summary>Pumps the UI thread until the condition holds; false on timeout.</summary>
        public static bool Pump(Func<bool> done, int ms = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!done())
            {
                if (DateTime.Now > end)
                    return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        public static void Wait(int ms)
        {
            Pump(() => false, ms);
        }

        /// <summary>
        /// Answers every modal box that opens while the action runs: the form's text (caption and
        /// the text of its labels) goes to the list, and the box closes with the given result.
        /// </summary>
        public static List<string> Answering(DialogResult result, Action action, Action<Form> fill = null)
        {
            List<string> seen = new List<string>();
            HashSet<Form> before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (before.Contains(f) || !f.Modal || !f.Visible)
                        continue;
                    before.Add(f);
                    // Mono's message box draws its text itself and keeps it in a field.
                    var fields = f.GetType().GetFields(All).Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f));
                    seen.Add(f.Text + "|" + string.Join("|", Texts(f).Concat(fields)));
                    if (fill != null)
                        fill(f);
                    f.DialogResult = result;
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return seen;
        }

        /// <summary>Fills a modal box as a user would: a file dialog gets the path, the password prompt the password.</summary>
        public static Action<Form> Fill(string path = null, string password = null)
        {
            return f =>
            {
                if (f.Name == "frmPassword")
                {
                    Find(f, "txtPassword").Text = password;
                }
                else if (path != null && f.Controls.OfType<ComboBox>().Any(c => c.DropDownStyle == ComboBoxStyle.DropDown))
                {
                    f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                    f.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
                }
            };
        }

        static IEnumerable<string> Texts(Control c)
        {
            foreach (Control child in c.Controls)
            {
                if (child.Text != "")
                    yield return child.Text;
                foreach (string t in Texts(child))
                    yield return t;
            }
        }

        /// <summary>Clicks as the window system does: press and release posted to the thread that owns the control's window.</summary>
        public static void MouseClick(Control control)
        {
            Assembly forms = typeof(Control).Assembly;
            Type msg = forms.GetType("System.Windows.Forms.Msg");
            MethodInfo post = forms.GetType("System.Windows.Forms.XplatUI").GetMethod("PostMessage", All, null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null);
            IntPtr at = (IntPtr)(control.Height / 2 << 16 | control.Width / 2);
            post.Invoke(null, new object[] { control.Handle, Enum.ToObject(msg, 0x201), (IntPtr)1, at });
            post.Invoke(null, new object[] { control.Handle, Enum.ToObject(msg, 0x202), IntPtr.Zero, at });
        }

        public static Control Find(Control parent, string name)
        {
            return parent.Controls.Find(name, true).FirstOrDefault();
        }

        public static string[] Queue(FrmMain form)
        {
            return Get<System.Collections.Concurrent.BlockingCollection<string>>(form, "sendQueue").ToArray();
        }

        public static List<string[]> LogRows(FrmMain form)
        {
            return Get<DataGridView>(form, "dgvLog").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray()).ToList();
        }

        /// <summary>A loopback port that nothing listens on.</summary>
        public static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>Hands the form a reply as the handler does: parsed by PacketData, then Receive.</summary>
        public static int Reply(FrmMain form, string command, string data)
        {
            PacketData pkt = new PacketData();
            pkt.ParsePacket(command);
            int code = pkt.ParsePacket(data);
            Call(form, "Receive", pkt, code);
            Application.DoEvents();
            return code;
        }

        /// <summary>A main window built as Program.Main builds it, shown.</summary>
        public static FrmMain Open()
        {
            FrmMain form = new FrmMain();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Closes the window and gives its workers time to stop.</summary>
        public static void Close(FrmMain form)
        {
            if (form == null || form.IsDisposed)
                return;
            Answering(DialogResult.OK, () => { form.Close(); Wait(300); });
            form.Dispose();
        }
    }

    /// <summary>Each test gets its own main window, closed after it.</summary>
    public abstract class WindowTest
    {
        protected FrmMain form;

        [SetUp]
        public void OpenWindow() { form = Ui.Open(); }

        [TearDown]
        public void CloseWindow() { Ui.Close(form); }
    }

    /// <summary>
    /// Plays the stick on a TCP endpoint of this machine, where the HID-to-UART stand-in points:
    /// answers each command it knows with the two reply packets and records every command.
    /// </summary>
    public sealed class FakeStick : IDisposable
    {
        // A fixed port, not 0: Mono's Stop binds the listener again to the endpoint it was given,
        // so Replug listens where the program looks only if that endpoint names the port.
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, Ui.FreePort());
        TcpClient client;
        readonly object sync = new object();
        public readonly List<string> Commands = new List<string>();
        public readonly List<byte> Bytes = new List<byte>();
        public readonly Dictionary<string, string> Replies = new Dictionary<string, string>();
        /// <summary>Connections that the program holds open.</summary>
        public int Open;

        public FakeStick()
        {
            listener.Start();
            Environment.SetEnvironmentVariable("HIDUART_DEVICE", Endpoint);
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public string Endpoint
        {
            get { return "127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        void Serve()
        {
            try
            {
                while (true)
                {
                    TcpClient next = listener.AcceptTcpClient();
                    client = next;
                    Interlocked.Increment(ref Open);
                    new Thread(() => Talk(next)) { IsBackground = true }.Start();
                }
            }
            catch (Exception)
            {
            }
        }

        void Talk(TcpClient from)
        {
            try
            {
                NetworkStream stream = from.GetStream();
                StringBuilder line = new StringBuilder();
                int b;
                while ((b = stream.ReadByte()) >= 0)
                {
                    lock (sync)
                        Bytes.Add((byte)b);
                    if (b != '\r')
                    {
                        line.Append((char)b);
                        continue;
                    }
                    string command = line.ToString();
                    line.Clear();
                    string reply;
                    lock (sync)
                    {
                        Commands.Add(command);
                        Replies.TryGetValue(command, out reply);
                    }
                    // The stick echoes each command, then sends its data, if any, after a prompt.
                    Write(from, command + "\r" + (reply != null ? "\n>" + reply + "\r" : ""));
                }
            }
            catch (Exception)
            {
            }
            Interlocked.Decrement(ref Open);
        }

        /// <summary>Sends to the connection opened last.</summary>
        public void Send(string text)
        {
            Write(client, text);
        }

        static void Write(TcpClient to, string text)
        {
            byte[] data = Encoding.UTF8.GetBytes(text);
            to.GetStream().Write(data, 0, data.Length);
        }

        public bool Got(string command, int ms = 15000)
        {
            return Ui.Pump(() => { lock (sync) return Commands.Contains(command); }, ms);
        }

        public string[] CommandList()
        {
            lock (sync)
                return Commands.ToArray();
        }

        /// <summary>The far end goes away, as an unplugged stick does.</summary>
        public void Unplug()
        {
            if (client != null)
                client.Close();
            listener.Stop();
        }

        /// <summary>The stick comes back on the same endpoint.</summary>
        public void Replug()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            Unplug();
            Environment.SetEnvironmentVariable("HIDUART_DEVICE", null);
        }
    }
}
