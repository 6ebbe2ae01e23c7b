using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Threading;

namespace melreRa
{
    public partial class Form1 : Form
    {
        public volatile Int32 releaseSerial;
        public Int32 dataType;
        public string[,] packetList;
        public Int32 packetCount;
        public Thread thrSRec;
        public Thread thr;

        public string[] lines;
        public Int32 index = 0;

        /// <summary>
        /// These counters are shared between the UI thread and the worker threads, so they are
        /// volatile to keep each thread seeing the latest value.
        /// </summary>
        public volatile Int32 packetSend;
        public volatile Int32 packetRes;
        public volatile Int32 packetIndex;
        private delegate void SetTextDelegate(string text);

        public string glData;
        public string lastData;
        public Int32 acknowledge;

        /// <summary>
        /// The radio buttons in the order of the protocol's operation and memory type digits.
        /// </summary>
        private RadioButton[] operations;
        private RadioButton[] memoryTypes;

        public Form1()
        {
            try { 
                InitializeComponent();
                operations = new RadioButton[] { oprRead, oprWrite, oprInfo };
                memoryTypes = new RadioButton[] { typeSram, typeIEeprom, typeFunction, typeFlash, typeSEeprom };
                dataType = 0;
                acknowledge = 0;
                glData = "";
                lastData = "";
                packetSend = 0;
                // This buffer has a fixed capacity of 1000 rows with 3 columns each. packetCount
                // and packetIndex index into it.
                packetList = new string[1000, 3];
                packetCount = 0;
                packetIndex = 0;
                releaseSerial = 0;
                searchSerialPorts();
            }
            catch {
                // If construction fails partway, the form is disposed before the exception is
                // rethrown, so partly created controls are released.
                base.Dispose(true);
                throw;
            }
            index = 0;
        }

        protected override void Dispose(Boolean disposing)
        {
            // Managed cleanup runs only when disposing is true. The finally block makes sure the
            // base form is disposed even if closing the port or joining the threads throws.
            if (disposing)
            {
                try {
                    shutdown();
                }
                finally{
                    base.Dispose(true);
                }
                
            }
            else
            {
                base.Dispose(false);
            }
        }
        /// <summary>
        /// Shared shutdown for Dispose. The threads exist only when the port was opened through
        /// connectBtn_Click, so they are joined only when the port is still open.
        /// </summary>
        private void shutdown()
        {
            if (serialPort1.IsOpen)
            {
                Monitor.Enter(this);
                serialPort1.Close();
                Monitor.Exit(this);
                releaseSerial = 0;
                thrSRec.Join(500);
                thr.Join(500);
            }
            if (components != null)
            {
                components.Dispose();
            }

        }
        public int PS   // define public property PS
        {
            get
            {
                return packetSend;
            }
            set
            {
                packetSend = value;
            }
        }



        /// <summary>
        /// Fills the port list from the names the system reports and preselects the first one. If
        /// no ports exist, the box is left empty, and Connect then asks for port settings.
        /// </summary>
        private void searchSerialPorts()
        {
            string[] portNames = System.IO.Ports.SerialPort.GetPortNames();
            comPorts.Items.AddRange(portNames);
            if (portNames.Length > 0)
                comPorts.Text = portNames[0];
        }

        private void resAddress_TextChanged(object sender, EventArgs e)
        {

        }

        private void connectBtn_Click(object sender, EventArgs e)
        {
            statusText.Text = string.Empty;
          
            if (comPorts.Text == string.Empty || baudRate.Text == string.Empty)
            {
                statusText.ForeColor = Color.Red;
                statusText.Text = "Please Select Port Settings";  
                return;
            }
            try
            {
                // The order is port settings, Open, then releaseSerial = 1, then the two threads.
                // Both thread loops depend on releaseSerial being non-zero, and the reader also
                // needs the port open. If Open throws, no thread is started.
                if (serialPort1.IsOpen == false)
                {
                    serialPort1.PortName = comPorts.Text;
                    // A speed that is not a positive number, or a port that can't be opened,
                    // throws and is shown in red below.
                    serialPort1.BaudRate = int.Parse(baudRate.Text);
                    serialPort1.Open();
                    statusText.ForeColor = Color.Black;
                    statusText.Text = "Test Bench Connection Successfull";
                    disconnectBtn.Enabled = true;
                    connectBtn.Enabled = false;
                    releaseSerial = 1;
                    ThreadStart ts = new ThreadStart(sendPacket);
                    thr = new Thread(ts);
                    thr.Start();
                    ThreadStart tsr = new ThreadStart(serialReceiveService);
                    thrSRec = new Thread(tsr);
                    thrSRec.Start();
                }
                else
                {
                    statusText.ForeColor = Color.Red;
                    statusText.Text = "Port isn't openned"; 
                }
            }
            catch (UnauthorizedAccessException)
            {
                statusText.ForeColor = Color.Red;
                statusText.Text = "Unauthorized Access";
            }
            catch (Exception ex) when ((ex is FormatException) || (ex is OverflowException) || (ex is ArgumentException) || (ex is System.IO.IOException))
            {
                statusText.ForeColor = Color.Red;
                statusText.Text = ex.Message;
            }
        }

        private void plainBtn_Click(object sender, EventArgs e)
        {
            sendPlain(sender, e, 0);
        }

        /// <summary>
        /// Returns the value 0-15 of one hex digit character, taking either case, or -1 for any
        /// other character.
        /// </summary>
        private int char2hex(int myChar)
        {
            int value;

            if (Module1.isdigit(myChar) != 0)
            {
                value = myChar - '0';
            }
            else if (Module1.isxdigit(myChar) != 0)
            {
                value = Module1.toupper(myChar) - 'A' + 10;
            }
            else
            {
                value = -1;
            }
            return value;
        }




        /// <summary>
        /// The timer runs on the UI thread. It reflects the sender's state, so Stop is enabled and
        /// the send buttons are disabled only while packetSend is 1. It also mirrors batch
        /// progress. packetIndex must stay between 0 and packetCount, because ProgressBar.Value
        /// throws when it is outside Minimum to Maximum.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (packetSend == 1)
            {
                stopSending.Enabled = true;
                commandBtn.Enabled = false;
                button1.Enabled = false;
            }
            else
            {
                stopSending.Enabled = false;
                commandBtn.Enabled = true;
                button1.Enabled = true;
            }
            progressBar1.Maximum = packetCount;
            progressBar1.Value = packetIndex;

        }

        /// <summary>
        /// The SetText helpers can be called from the worker threads. When called off the UI thread
        /// they re-enter themselves through Invoke, which blocks until the UI thread has applied
        /// the text.
        /// </summary>
        private void SetTextSerialBox(string text)
        {
            if (this.serialBox.InvokeRequired == true)
            {
                this.Invoke(new SetTextDelegate(SetTextSerialBox), new object[] { text });
            }
            else
            {
                this.serialBox.AppendText(text);
            }
        }
        private void SetTextLogBox(string text)
        {
            if (this.logBox.InvokeRequired == true)
            {
                this.Invoke(new SetTextDelegate(SetTextLogBox), new object[] { text });
            }
            else
            {
                this.logBox.Items.Add(text);
            }
        }

        private void SetTextInputACK(string text)
        {
            if (this.inputACK.InvokeRequired == true)
            {
                this.Invoke(new SetTextDelegate(SetTextInputACK), new object[] { text });
            }
            else
            {
                this.inputACK.Text = text;
            }
        }



        private void SetTextResOperation(string text)
        {
            if (this.resOperation.InvokeRequired == true)
            {
                this.Invoke(new SetTextDelegate(SetTextResOperation), new object[] { text });
            }
            else
            {
                this.resOperation.Text = text;
            }
        }
        private void SetTextResType(string text)
        {
            if (this.resType.InvokeRequired == true)
            {
                this.Invoke(new SetTextDelegate(SetTextResType), new object[] { text });
            }
            else
            {
                this.resType.Text = text;
            }
        }
        private void SetTextResAddress(string text)
        {
            if (this.resAddress.InvokeRequired == true)
            {
                this.Invoke(new SetTextDelegate(SetTextResAddress), new object[] { text });
            }
            else
            {
                this.resAddress.Text = text;
            }
        }

        private void SetTextResData(string text)
        {
            if (this.resData.InvokeRequired == true)
            {
                this.Invoke(new SetTextDelegate(SetTextResData), new object[] { text });
            }
            else
            {
                this.resData.Text = text;
            }
        }

        private void convRaw_CheckedChanged(object sender, EventArgs e)
        {
            if (convRaw.Checked == true)
            {
                resData.Text = lastData;
            }
        }

        private void convText_CheckedChanged(object sender, EventArgs e)
        {
            string s="";
            string hexstring;
            byte vl = 0;
            Int32 i;
            Int32 sh;
            if (convText.Checked == true)
            {
                hexstring = lastData;
                // When there is no data to convert, the RAW option is selected again, so the Text
                // option is never left checked with nothing in the box.
                if(hexstring.Length == 0)
                {
                    convRaw.Checked = true;
                    return;
                }
                // Reads lastData as pairs of hex digits. An even index holds the high nibble, and
                // an odd index combines it with the low nibble into one byte. Example: "4142"
                // gives 0x41 and 0x42, which becomes "AB". A non-printable byte is shown as ".".
                // Only digits and uppercase A-F are decoded. Other characters fall into the letter
                // formula. With an odd length, the final high nibble is dropped.
                for (i = 0; i < hexstring.Length; i++)
                {
                    sbyte byVal = (sbyte)hexstring[i];
                    if ((i % 2) != 0)
                    {
                        if (Module1.isdigit(byVal) != 0)
                        {
                            sh = (byVal - '0');
                        }
                        else
                        {
                            sh = byVal - 'A' + 10;
                        }
                        vl = (byte)((vl << 4) + sh);
                        if (Module1.isprint(vl) != 0)
                        {
                            s = s + Convert.ToChar(vl);
                        }
                        else
                        {
                            s = s + ".";
                        }
                    }
                    else
                    {
                        if (Module1.isdigit(byVal) != 0)
                        {
                            vl = (byte)(byVal - '0');
                        }
                        else
                        {
                            vl = (byte)(byVal - 'A' + 10);
                        }
                    }

                }
                resData.Text = s;
                dataType = 1;
            }
        }


        private void plainNLBtn_Click(object sender, EventArgs e)
        {
            sendPlain(sender, e, 1);
        }

        private void SendCMD_Click(object sender, EventArgs e)
        {

        }

        private void disconnectBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (serialPort1.IsOpen == true)
                {
                    // The port is closed before releaseSerial is cleared, so the reader's IsOpen
                    // check stops reads as the loop winds down. Each Join waits at most 500 ms,
                    // and a thread that is still running after that is not waited for further.
                    // It is closed under the lock, so never between the sender's IsOpen check and
                    // its write.
                    Monitor.Enter(this);
                    serialPort1.Close();
                    Monitor.Exit(this);
                    statusText.ForeColor = Color.Black;
                    statusText.Text = "Serial port was successfully closed";
                    disconnectBtn.Enabled = false;
                    connectBtn.Enabled = true;
                    releaseSerial = 0;
                    thrSRec.Join(500);
                    thr.Join(500);
                }
                else
                {
                    statusText.ForeColor = Color.Red;
                    statusText.Text = "Port isn't openned";
                }
            }
            catch (UnauthorizedAccessException)
            {
                statusText.ForeColor = Color.Red;
                statusText.Text = "Unauthorized Access";
            }
        }

        private void label11_Click(object sender, EventArgs e)
        {

        }

        private void plainString_TextChanged(object sender, EventArgs e)
        {

        }

        private void serialPort1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {

        }

        /// <summary>
        /// Reader loop that runs on its own thread until releaseSerial drops to zero, polling every
        /// 50 ms. Incoming text is split on '#'. The first piece always extends the pending glData,
        /// and each later piece closes the current packet, which is parsed before that piece starts
        /// the next one. Example: with glData "AB", a read of "CD#EF#G" parses "ABCD", then parses
        /// "EF", and leaves "G" pending.
        /// </summary>
        private void serialReceiveService()
        {
            string[] lines=null;
            int count;
            string rdata = null;

            while (releaseSerial != 0)
            {
                try
                {
                    // BytesToRead is checked only while the port is open, because the port can be
                    // closed from the UI thread while this loop is still running.
                    if ((serialPort1.IsOpen == true) && (serialPort1.BytesToRead > 0))
                    {
                        rdata = serialPort1.ReadExisting();
                        SetTextSerialBox(rdata);
                        // A read with no '#' gives one piece, so the whole chunk is appended to glData
                        // and nothing is parsed yet.
                        lines = rdata.Split('#');
                        glData = glData+lines[0];
                        for(count = 1; count < lines.Length; count++)
                        {
                            // parsePacketData is called before glData is overwritten, because the
                            // overwrite would lose the packet that was just completed.
                            parsePacketData();
                            glData = lines[count];

                        }

                    }
                }
                catch (InvalidOperationException)
                {
                    // Disconnect can close the port between the IsOpen check and the read, and
                    // closing the form can dispose it while an Invoke waits. The loop then ends
                    // on releaseSerial.
                }
                Thread.Sleep(50);
            }


        }

        private void stopSending_Click(object sender, EventArgs e)
        {
            // PS is cleared under the form's lock, which lets a sender that takes the same lock
            // see a consistent stop request.
            Monitor.Enter(this);
            PS = 0;
            Monitor.Exit(this);
        }

        /// <summary>
        /// Shows "Port isn't openned" in red and returns false when the port is closed.
        /// </summary>
        private bool portOpen()
        {
            if (serialPort1.IsOpen == false)
            {
                statusText.ForeColor = Color.Red;
                statusText.Text = "Port isn't openned";
                return false;
            }
            return true;
        }

        /// <summary>
        /// Adds the bytes of space-separated decimal values to bytes. A value is one byte, 0 to
        /// 255; one that starts with zero is a 16-bit unsigned integer, 0 to 65535, added high
        /// byte first. Example: "65 066" gives 0x41, 0x00, 0x42. Returns null, or why a value is
        /// not allowed.
        /// </summary>
        private string valuesToBytes(string values, List<byte> bytes)
        {
            UInt16 number;

            foreach (string value in values.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (UInt16.TryParse(value, NumberStyles.None, CultureInfo.InvariantCulture, out number) == false)
                {
                    return "value \"" + value + "\" is not a number from 0 to 65535";
                }
                if (value[0] == '0')
                {
                    bytes.Add((byte)(number >> 8));
                    bytes.Add((byte)number);
                }
                else if (number > 255)
                {
                    return "value \"" + value + "\" is over 255 (start it with 0 for 16 bits)";
                }
                else
                {
                    bytes.Add((byte)number);
                }
            }
            return null;
        }

        /// <summary>
        /// Adds one byte per character of text, as it is.
        /// </summary>
        private void textToBytes(string text, List<byte> bytes)
        {
            foreach (char c in text)
            {
                bytes.Add((byte)c);
            }
        }

        /// <summary>
        /// Returns the place of the checked button in buttons, which is its protocol digit.
        /// </summary>
        private Int32 checkedIndex(RadioButton[] buttons)
        {
            Int32 i;
            for (i = 0; i < buttons.Length; i++)
            {
                if (buttons[i].Checked == true)
                {
                    return i;
                }
            }
            return 0;
        }

        /// <summary>
        /// Writes bytes to the port as they are and lists them in the Data Log.
        /// </summary>
        private void writePlain(List<byte> bytes)
        {
            serialPort1.Write(bytes.ToArray(), 0, bytes.Count);
            SetTextLogBox("Sent plain: " + BitConverter.ToString(bytes.ToArray()).Replace('-', ' '));
        }

        /// <summary>
        /// Sends the Value Plain values as bytes, then the String Plain text, each only while its
        /// check box is ticked, then "\r\n" when newLine is 1. A value that is not allowed sends
        /// nothing.
        /// </summary>
        private void sendPlain(object sender, EventArgs e, int newLine)
        {
            List<byte> bytes = new List<byte>();
            string error = null;

            if (portOpen() == false)
            {
                return;
            }
            if (valuePlain.Checked == true)
            {
                error = valuesToBytes(plainValue.Text, bytes);
            }
            if (error != null)
            {
                SetTextLogBox("Plain data not sent: " + error);
                return;
            }
            if (stringPlain.Checked == true)
            {
                textToBytes(plainString.Text, bytes);
            }
            if (newLine == 1)
            {
                textToBytes("\r\n", bytes);
            }
            writePlain(bytes);
        }

        private void onlyNLBtn_Click(object sender, EventArgs e)
        {
            List<byte> bytes = new List<byte>();

            if (portOpen() == true)
            {
                textToBytes("\r\n", bytes);
                writePlain(bytes);
            }
        }

        /// <summary>
        /// Hands the command in the form's fields to the sender as a batch of one.
        /// </summary>
        private void commandBtn_Click(object sender, EventArgs e)
        {
            if (portOpen() == false)
            {
                return;
            }
            Monitor.Enter(this);
            packetList[0, 0] = dataAddress.Text;
            packetList[0, 1] = valueCMD.Checked ? dataValue.Text : "";
            packetList[0, 2] = stringCMD.Checked ? dataString.Text : "";
            packetIndex = 0;
            packetCount = 1;
            PS = 1;
            Monitor.Exit(this);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (portOpen() == false)
            {
                return;
            }
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                sendCmdFile(openFileDialog1.FileName);
            }
        }

        /// <summary>
        /// Hands the commands of a CMD file to the sender, one a line, as "address;values;text"
        /// (a missing column is empty). Blank lines are skipped, and lines past packetList's
        /// capacity are left out.
        /// </summary>
        public void sendCmdFile(string fileName)
        {
            string[] columns;
            Int32 rows = 0;
            Int32 skipped = 0;
            Int32 i;

            lines = System.IO.File.ReadAllLines(fileName);
            Monitor.Enter(this);
            foreach (string line in lines)
            {
                if (line.Trim().Length == 0)
                {
                    continue;
                }
                if (rows == packetList.GetLength(0))
                {
                    skipped++;
                    continue;
                }
                columns = line.Split(new char[] { ';' }, 3);
                for (i = 0; i < 3; i++)
                {
                    packetList[rows, i] = (i < columns.Length) ? columns[i] : "";
                }
                rows++;
            }
            packetIndex = 0;
            packetCount = rows;
            if (rows > 0)
            {
                PS = 1;
            }
            Monitor.Exit(this);
            if (skipped > 0)
            {
                statusText.ForeColor = Color.Red;
                statusText.Text = skipped + " lines left out: at most " + rows + " commands are sent";
            }
        }

        /// <summary>
        /// Builds "#" + operation digit + memory type digit + 4 hex digits of address + data as hex
        /// pairs + "#", with the operation and memory type checked on the form. Returns null, or
        /// why the command can't be sent.
        /// </summary>
        private string makePacket(string address, string values, string text, out string packet)
        {
            List<byte> bytes = new List<byte>();
            UInt16 number;
            string error;

            packet = null;
            if (UInt16.TryParse(address, NumberStyles.None, CultureInfo.InvariantCulture, out number) == false)
            {
                return "address \"" + address + "\" is not a number from 0 to 65535";
            }
            error = valuesToBytes(values, bytes);
            if (error != null)
            {
                return error;
            }
            textToBytes(text, bytes);
            packet = "#" + checkedIndex(operations) + checkedIndex(memoryTypes) + number.ToString("X4")
                + BitConverter.ToString(bytes.ToArray()).Replace("-", "") + "#";
            return null;
        }

        /// <summary>
        /// Sender loop that runs on its own thread until releaseSerial drops to zero. While PS is
        /// 1 it sends packetList's rows from packetIndex on, each after the bench answered the one
        /// before or 2 seconds passed, and sets PS back to 0 at packetCount. The lock is not held
        /// while the Data Log is written, because stopSending_Click takes it on the UI thread.
        /// </summary>
        private void sendPacket()
        {
            string packet;
            string error;
            Int32 row;
            Int32 waited;

            while (releaseSerial != 0)
            {
                row = -1;
                packet = null;
                error = null;
                Monitor.Enter(this);
                if ((PS == 1) && (packetIndex < packetCount))
                {
                    row = packetIndex;
                    error = makePacket(packetList[row, 0], packetList[row, 1], packetList[row, 2], out packet);
                    if ((error == null) && (serialPort1.IsOpen == true))
                    {
                        packetRes = 0;
                        serialPort1.Write(packet);
                    }
                }
                Monitor.Exit(this);
                if (row < 0)
                {
                    Thread.Sleep(50);
                    continue;
                }
                try
                {
                    if (error != null)
                    {
                        SetTextLogBox("Command " + (row + 1) + " not sent: " + error);
                    }
                    else
                    {
                        SetTextLogBox("Sent: " + packet);
                        waited = 0;
                        while ((packetRes == 0) && (PS == 1) && (releaseSerial != 0) && (waited < 2000))
                        {
                            Thread.Sleep(10);
                            waited += 10;
                        }
                    }
                }
                catch (InvalidOperationException)
                {
                    // Closing the form can dispose it while the Data Log's Invoke waits. The loop
                    // then ends on releaseSerial.
                }
                // A stop while the command was out leaves packetIndex on it.
                Monitor.Enter(this);
                if (PS == 1)
                {
                    packetIndex++;
                    if (packetIndex >= packetCount)
                    {
                        PS = 0;
                    }
                }
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Takes the response in glData: operation digit, memory type digit, 4 hex digits of
        /// address, ACK digit (1 ACK, 0 NACK), then the data as hex pairs. Example: "000010141004243"
        /// is a read of on-chip SRAM at 16, ACK, data "41004243". A piece that is not a whole
        /// response changes nothing.
        /// </summary>
        private void parsePacketData()
        {
            string packet = glData;
            Int32 i;
            Int32 operation;
            Int32 memoryType;
            Int32 address;
            Int32 ack;

            if (packet.Length < 7)
            {
                return;
            }
            for (i = 0; i < packet.Length; i++)
            {
                if (char2hex(packet[i]) < 0)
                {
                    return;
                }
            }
            operation = char2hex(packet[0]);
            memoryType = char2hex(packet[1]);
            ack = char2hex(packet[6]);
            if ((operation >= operations.Length) || (memoryType >= memoryTypes.Length) || (ack > 1))
            {
                return;
            }
            address = 0;
            for (i = 2; i < 6; i++)
            {
                address = (address << 4) + char2hex(packet[i]);
            }
            lastData = packet.Substring(7);
            SetTextResType(memoryTypes[memoryType].Text);
            SetTextResOperation(operations[operation].Text);
            SetTextResAddress(address.ToString());
            SetTextInputACK((ack == 1) ? "ACK" : "NACK");
            SetTextResData(lastData);
            if (convText.Checked == true)
            {
                this.Invoke(new EventHandler(convText_CheckedChanged), new object[] { this, EventArgs.Empty });
            }
            SetTextLogBox("Received: #" + packet + "#");
            acknowledge = ack;
            packetRes = 1;
        }
    }
}
