/*
 * Tests LightningStickHandler against a FakeStick over TCP. Each command comes back as an echo
 * packet and, for commands with a reply, a data packet. The handler raises OnDataReceived with the
 * parsed packet and its code. The HIDUART_DEVICE variable that these tests set is cleared after
 * each one.
 */
using System.Collections.Generic;
using System.Linq;
using NUnit.Framework;

namespace PriteVio.Tests
{
    /// <summary>The handler over the HID-to-UART stand-in, with a TcpListener playing the stick.</summary>
    public class StickTests
    {
        [TearDown]
        public void NoStick() { System.Environment.SetEnvironmentVariable("HIDUART_DEVICE", null); }

        [Test]
        public void RepliesArriveAsParsedPacketsAndUnplugEndsTheConnection()
        {
            using (FakeStick stick = new FakeStick())
            {
                stick.Replies["ABOUT"] = "2.0.1,RevB,1";
                stick.Replies["APPDASHBOARD"] = "1Gb/s,FULL DUPLEX,UP,5,3,12,100Mb/s,HALF DUPLEX,DOWN,0,0,0,41.5,3.3,0.006,0.5,0.4";
                LightningStickHandler handler = new LightningStickHandler();
                List<string> seen = new List<string>();
                // The handler may run off the test thread, so seen is locked. Code 1 records
                // firmware and revision, code 2 records speed, time and copper link, and any other
                // code records only the code.
                handler.OnDataReceived += (pkt, code) =>
                {
                    lock (seen)
                        seen.Add(code + ":" + (code == 1 ? pkt.firmware + "/" + pkt.revision : code == 2 ? pkt.fiberSpeed + "/" + pkt.fiberTime + "/" + pkt.copperLink : ""));
                };

                Assert.That(handler.ConnectToDevice(stick.Endpoint), Is.True);
                Assert.That(handler.IsConnected(), Is.True);
                Assert.That(handler.sendData("ABOUT"), Is.True);
                Assert.That(handler.sendData("APPDASHBOARD"), Is.True);
                // Two commands give four packets, each an echo as code 0 followed by the data. The
                // dashboard fields 5,3,12 come out as fiberTime 12:3:5, and copperLink is DOWN.
                Assert.That(Ui.Pump(() => { lock (seen) return seen.Count == 4; }), string.Join(" ", seen));
                Assert.That(seen, Is.EqualTo(new[] { "0:", "1:2.0.1/RevB", "0:", "2:1Gb/s/12:3:5/DOWN" }));

                // Connected again at once: the old catcher ends on its own and leaves the new handle alone.
                handler.stopPacketCatcher();
                Assert.That(handler.ConnectToDevice(stick.Endpoint), Is.True);
                // Open counts live connections. It must fall back to 1 within three seconds,
                // meaning the first connection was closed while the new one stays open.
                Assert.That(Ui.Pump(() => stick.Open == 1, 3000), Is.True, "the old handle is closed");
                Assert.That(handler.IsConnected(), Is.True);
                Assert.That(handler.sendData("ABOUT"), Is.True);
                Assert.That(Ui.Pump(() => { lock (seen) return seen.Count == 6; }), string.Join(" ", seen));
                Assert.That(seen.Skip(4), Is.EqualTo(new[] { "0:", "1:2.0.1/RevB" }));

                // Unplug closes the newest connection and stops the listener, and the handler must
                // then report that it is not connected.
                stick.Unplug();
                Assert.That(Ui.Pump(() => !handler.IsConnected()), Is.True);
                handler.stopPacketCatcher();
            }
        }

        [Test]
        public void NoListenerMeansNoConnection()
        {
            // A port just released by Ui.FreePort has no listener, so ConnectToDevice returns
            // false.
            string endpoint = "127.0.0.1:" + Ui.FreePort();
            System.Environment.SetEnvironmentVariable("HIDUART_DEVICE", endpoint);
            Assert.That(new LightningStickHandler().ConnectToDevice(endpoint), Is.False);
        }
    }
}
