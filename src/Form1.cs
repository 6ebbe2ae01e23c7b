using System;
using System.Collections.Generic;
using System.Drawing;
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

        public Form1()
        {
            try { 
                InitializeComponent();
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
                    lo();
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
        private void lo()
        {
            if (serialPort1.IsOpen)
            {
                serialPort1.Close();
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

        private void textBox3_TextChanged(object sender, EventArgs e)
        {

        }

        private void connectBtn_Click(object sender, EventArgs e)
        {
            statusText.Text = string.Empty;
            Color firstColor;
          
            if (comPorts.Text == string.Empty || baudRate.Text == string.Empty)
            {
                firstColor = Color.Red;
                statusText.ForeColor = firstColor;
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
                    // int.Parse throws FormatException for non-numeric speed text. Only
                    // UnauthorizedAccessException is caught here.
                    serialPort1.BaudRate = int.Parse(baudRate.Text);
                    serialPort1.Open();
                    Color secondColor = Color.Black;
                    statusText.ForeColor = secondColor;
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
                    firstColor = Color.Red;
                    statusText.ForeColor = firstColor;
                    statusText.Text = "Port isn't openned"; 
                }
            }
            catch (UnauthorizedAccessException)
            {
                firstColor = Color.Red;
                statusText.ForeColor = firstColor;
                statusText.Text = "Unauthorized Access";
            }
        }

        private void button2_Click(object sender, EventArgs e)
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
            object[] myArray = new object[1];
            myArray[0] = text;

            if (this.serialBox.InvokeRequired == true)
            {
                SetTextDelegate MyDelegate = new SetTextDelegate(SetTextSerialBox);
                this.Invoke(MyDelegate, myArray);
            }
            else
            {
                this.serialBox.AppendText(text);
            }
        }
        private void SetTextLogBox(string text)
        {
            object[] myArray = new object[1];
            myArray[0] = text;

            if (this.logBox.InvokeRequired == true)
            {
                SetTextDelegate MyDelegate = new SetTextDelegate(SetTextLogBox);
                this.Invoke(MyDelegate, myArray);
            }
            else
            {
                this.logBox.Items.Add(text);
            }
        }

        private void SetTextInputACK(string text)
        {
            object[] myArray = new object[1];
            myArray[0] = text;

            if (this.inputACK.InvokeRequired == true)
            {
                SetTextDelegate MyDelegate = new SetTextDelegate(SetTextInputACK);
                this.Invoke(MyDelegate, myArray);
            }
            else
            {
                this.inputACK.Text = text;
            }
        }



        private void SetTextResOperation(string text)
        {
            object[] myArray = new object[1];
            myArray[0] = text;

            if (this.resOperation.InvokeRequired == true)
            {
                SetTextDelegate MyDelegate = new SetTextDelegate(SetTextResOperation);
                this.Invoke(MyDelegate, myArray);
            }
            else
            {
                this.resOperation.Text = text;
            }
        }
        private void SetTextResType(string text)
        {
            object[] myArray = new object[1];
            myArray[0] = text;

            if (this.resType.InvokeRequired == true)
            {
                SetTextDelegate MyDelegate = new SetTextDelegate(SetTextResType);
                this.Invoke(MyDelegate, myArray);
            }
            else
            {
                this.resType.Text = text;
            }
        }
        private void SetTextResAddress(string text)
        {
            object[] myArray = new object[1];
            myArray[0] = text;

            if (this.resAddress.InvokeRequired == true)
            {
                SetTextDelegate MyDelegate = new SetTextDelegate(SetTextResAddress);
                this.Invoke(MyDelegate, myArray);
            }
            else
            {
                this.resAddress.Text = text;
            }
        }

        private void SetTextResData(string text)
        {
            object[] myArray = new object[1];
            myArray[0] = text;

            if (this.resData.InvokeRequired == true)
            {
                SetTextDelegate MyDelegate = new SetTextDelegate(SetTextResData);
                this.Invoke(MyDelegate, myArray);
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
                            sh = (Int32)(byVal - 'A' + 10);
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
                    serialPort1.Close();
                    Color firstColor = Color.Black;
                    statusText.ForeColor = firstColor;
                    statusText.Text = "Serial port was successfully closed";
                    disconnectBtn.Enabled = false;
                    connectBtn.Enabled = true;
                    releaseSerial = 0;
                    thrSRec.Join(500);
                    thr.Join(500);
                }
                else
                {
                    Color secondColor = Color.Red;
                    statusText.ForeColor = secondColor;
                    statusText.Text = "Port isn't openned";
                }
            }
            catch (UnauthorizedAccessException)
            {
                Color firstColor = Color.Red;
                statusText.ForeColor = firstColor;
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
    }
}
