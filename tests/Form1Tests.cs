/*
 * Drives Form1 end to end through a fresh BenchSession per test, one test at a time. Tests set
 * controls, click buttons, then check the status strip, the log box, public fields and the
 * "command", "answer" and "plain" lines the bench printed. Some tests chain steps, so a later read
 * depends on what an earlier write left in the bench.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace melreRa.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void ConnectAndDisconnectThroughTheButtons()
        {
            using (BenchSession bench = new BenchSession())
            {
                bench.Set("comPorts", "");
                bench.Click("connectBtn");
                Assert.Equal("Please Select Port Settings", bench.Status);

                // A baud rate that is not a number and a port path with no bench behind it must
                // both fail: some status is shown and thr stays null.
                foreach (string[] settings in new[] { new[] { bench.Port, "fast" }, new[] { bench.Port + "-missing", "9600" } })
                {
                    bench.Set("comPorts", settings[0]);
                    bench.Set("baudRate", settings[1]);
                    bench.Click("connectBtn");
                    Assert.NotEqual("", bench.Status);
                    Assert.Null(bench.Form.thr);
                }
                bench.Connect();
                bench.Click("disconnectBtn");
                Assert.Equal("Serial port was successfully closed", bench.Status);
            }
        }

        [Fact]
        public void EverySendNeedsAnOpenPort()
        {
            using (BenchSession bench = new BenchSession())
            {
                foreach (string button in new[] { "commandBtn", "button1", "plainBtn", "plainNLBtn", "onlyNLBtn" })
                {
                    // Clearing the status first shows each click wrote the message itself.
                    bench.On(() => ((StatusStrip)bench.Get<Control>("statusStrip1")).Items["statusText"].Text = "");
                    bench.Click(button);
                    Assert.Equal("Port isn't openned", bench.Status);
                }
                Assert.Equal(0, bench.Form.packetCount);
                Assert.Equal(0, bench.Form.PS);
            }
        }

        [Fact]
        public void SendCommandWritesThenReadsBack()
        {
            using (BenchSession bench = new BenchSession())
            {
                bench.Connect();
                bench.Check("oprWrite", true);
                bench.Set("dataAddress", "16");
                bench.Set("dataValue", "65 066");
                bench.Set("dataString", "C");
                bench.Command();
                // Address 16 appears as 0010, 65 as 41, "066" as the two bytes 0042 and "C" as 43;
                // a value written with a leading zero goes out as two bytes.
                Assert.Contains("command #10001041004243#", bench.Output);
                Assert.Equal("ACK", bench.Text("inputACK"));

                bench.Check("oprRead", true);
                bench.Set("dataValue", "4");
                bench.Check("stringCMD", false);
                // Reading 4 bytes back from address 16 returns what the write stored.
                bench.Command();
                Assert.Equal("on-Chip SRAM", bench.Text("resType"));
                Assert.Equal("Read data", bench.Text("resOperation"));
                Assert.Equal("16", bench.Text("resAddress"));
                Assert.Equal("ACK", bench.Text("inputACK"));
                Assert.Equal("41004243", bench.Text("resData"));
                bench.Check("convText", true);
                // With convText on, the 00 byte shows as a dot.
                Assert.Equal("A.BC", bench.Text("resData"));
            }
        }

        [Fact]
        public void CommandRulesValuesAddressAndNack()
        {
            using (BenchSession bench = new BenchSession())
            {
                bench.Connect();
                bench.Check("oprWrite", true);
                bench.Check("stringCMD", false);
                bench.Set("dataAddress", "20");
                bench.Set("dataValue", "0300 255 0");
                bench.Command();
                // Address 20 appears as 0014 and "0300" as the two bytes 012C.
                Assert.Contains("command #100014012CFF0000#", bench.Output);

                // 256 is too big for one byte and 070000 too big for two, so neither reaches the
                // bench.
                foreach (string value in new[] { "256", "070000" })
                {
                    bench.Set("dataValue", value);
                    bench.Command();
                    Assert.Contains("Command 1 not sent: value \"" + value + "\"", bench.On(() => bench.Get<ListBox>("logBox").Items.Cast<string>().Last()));
                }
                bench.Set("dataValue", "1");
                bench.Set("dataAddress", "");
                bench.Command();
                Assert.Contains("Command 1 not sent: address", bench.On(() => bench.Get<ListBox>("logBox").Items.Cast<string>().Last()));
                // Only the first write in this test reached the bench; each refused command
                // printed nothing.
                Assert.Single(Regex.Matches(bench.Output, "command "));

                bench.Set("dataAddress", "4095");
                bench.Set("dataValue", "1 2");
                bench.Command();
                // The bench answers a two-byte write at 4095 with NACK, and acknowledge becomes 0.
                Assert.Equal("NACK", bench.Text("inputACK"));
                Assert.Equal(0, bench.Form.acknowledge);
            }
        }

        [Fact]
        public void PiecesThatAreNoResponseChangeNothing()
        {
            using (BenchSession bench = new BenchSession())
            {
                // parsePacketData is private and reads glData, so each piece is planted there and
                // the parser is called directly.
                MethodInfo parse = typeof(Form1).GetMethod("parsePacketData", BindingFlags.NonPublic | BindingFlags.Instance);
                foreach (string piece in new[] { "000010", "00001G1", "9000011" })
                {
                    bench.Form.glData = piece;
                    parse.Invoke(bench.Form, null);
                }
                // None of the pieces (a short one, a non-hex one, one starting with 9 rather than
                // the 1 that starts each answer) may count a response or fill a label.
                Assert.Equal(0, bench.Form.packetRes);
                Assert.Equal("", bench.Form.lastData);
                Assert.Equal("", bench.Text("inputACK") + bench.Text("resType") + bench.Text("resAddress"));
            }
        }

        [Fact]
        public void PlainDataGoesOutAsBytes()
        {
            using (BenchSession bench = new BenchSession())
            {
                bench.Connect();
                bench.Set("plainValue", "72 105");
                bench.Set("plainString", " there");
                bench.Click("plainNLBtn");
                bench.Check("stringPlain", false);
                bench.Click("plainBtn");
                bench.Click("onlyNLBtn");
                bench.Set("plainValue", "200 0300");
                bench.Click("plainBtn");
                // 72 and 105 are 48 and 69 in hex, followed by the string's bytes and CR LF. Then
                // only the values go, onlyNLBtn sends CR LF alone, 200 becomes C8 and "0300"
                // becomes 01 2C.
                string expected = "48 69 20 74 68 65 72 65 0D 0A 48 69 0D 0A C8 01 2C";
                Func<string> plain = () => string.Join(" ", bench.Output.Split('\n').Where(l => l.StartsWith("plain ")).Select(l => l.Substring(6)));
                // Sends may still be in flight, so the plain lines are polled, not checked once.
                Assert.True(bench.Until(() => plain() == expected), plain());
            }
        }

        [Fact]
        public void CmdFileSendsItsLinesInOrder()
        {
            string file = Path.GetTempFileName();
            // Each line holds address;values;string. The blank line is not numbered, so "15;x;" is
            // command 3, and its bad value stops only that line.
            File.WriteAllLines(file, new[] { "0;1 2;A", "10;;BC", "", "15;x;", "20;0300;" });
            using (BenchSession bench = new BenchSession())
            {
                bench.Connect();
                bench.Check("oprWrite", true);
                bench.On(() => { bench.Form.sendCmdFile(file); return 0; });
                Assert.True(bench.Until(() => bench.Form.PS == 0));
                Assert.Matches("command #100000010241#\nanswer #1000001#\ncommand #10000A4243#\nanswer #10000A1#\ncommand #100014012C#\nanswer #1000141#", bench.Output);
                Assert.Contains("Command 3 not sent: value \"x\" is not a number from 0 to 65535", bench.On(() => bench.Get<ListBox>("logBox").Items.Cast<string>().ToArray()));
                // The bar counts the four non-blank lines, including the one that was refused.
                Assert.True(bench.Until(() => bench.On(() => bench.Get<ProgressBar>("progressBar1").Value == 4 && bench.Get<ProgressBar>("progressBar1").Maximum == 4)));

                bench.Check("oprRead", true);
                bench.Set("dataAddress", "0");
                bench.Set("dataValue", "22");
                bench.Command();
                Assert.Equal("0102410000000000000042430000000000000000012C", bench.Text("resData"));
            }
            File.Delete(file);
        }

        [Fact]
        public void StopSendingEndsABatch()
        {
            string file = Path.GetTempFileName();
            File.WriteAllLines(file, Enumerable.Range(0, 200).Select(i => i + ";1;"));
            using (BenchSession bench = new BenchSession())
            {
                bench.Connect();
                bench.Check("oprWrite", true);
                bench.On(() => { bench.Form.sendCmdFile(file); return 0; });
                // Wait until a few commands have gone and stopSending is enabled, so the click
                // lands mid-batch.
                Assert.True(bench.Until(() => bench.Form.packetIndex >= 3 && bench.On(() => bench.Get<Button>("stopSending").Enabled)));
                bench.Click("stopSending");
                int stopped = bench.Form.packetIndex;
                System.Threading.Thread.Sleep(500);
                Assert.Equal(0, bench.Form.PS);
                // A command already in flight may still finish after the click, hence the
                // allowance of one.
                Assert.InRange(bench.Form.packetIndex, stopped, stopped + 1);
                Assert.True(bench.Form.packetIndex < 200);
                Assert.InRange(Regex.Matches(bench.Output, "command ").Count, stopped, stopped + 1);

                bench.Command();
                // A single later command restarts the count at 1.
                Assert.Equal(1, bench.Form.packetIndex);
            }
            File.Delete(file);
        }
    }
}
