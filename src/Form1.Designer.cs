namespace melreRa
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.statusText = new System.Windows.Forms.ToolStripStatusLabel();
            this.connectBtn = new System.Windows.Forms.Button();
            this.typeSram = new System.Windows.Forms.RadioButton();
            this.memTypeGroup = new System.Windows.Forms.GroupBox();
            this.typeSEeprom = new System.Windows.Forms.RadioButton();
            this.typeFlash = new System.Windows.Forms.RadioButton();
            this.typeFunction = new System.Windows.Forms.RadioButton();
            this.typeIEeprom = new System.Windows.Forms.RadioButton();
            this.operationGroup = new System.Windows.Forms.GroupBox();
            this.oprInfo = new System.Windows.Forms.RadioButton();
            this.oprWrite = new System.Windows.Forms.RadioButton();
            this.oprRead = new System.Windows.Forms.RadioButton();
            this.dataAddress = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dataValue = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dataString = new System.Windows.Forms.TextBox();
            this.baudRate = new System.Windows.Forms.ComboBox();
            this.comPorts = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.commandBtn = new System.Windows.Forms.Button();
            this.plainBtn = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.resOperation = new System.Windows.Forms.TextBox();
            this.resAddress = new System.Windows.Forms.TextBox();
            this.resData = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.serialBox = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.logBox = new System.Windows.Forms.ListBox();
            this.inputACK = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.resType = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.convText = new System.Windows.Forms.RadioButton();
            this.convRaw = new System.Windows.Forms.RadioButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.plainNLBtn = new System.Windows.Forms.Button();
            this.plainString = new System.Windows.Forms.TextBox();
            this.plainValue = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.onlyNLBtn = new System.Windows.Forms.Button();
            this.stopSending = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.disconnectBtn = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.valueCMD = new System.Windows.Forms.CheckBox();
            this.stringCMD = new System.Windows.Forms.CheckBox();
            this.valuePlain = new System.Windows.Forms.CheckBox();
            this.stringPlain = new System.Windows.Forms.CheckBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.statusStrip1.SuspendLayout();
            this.memTypeGroup.SuspendLayout();
            this.operationGroup.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusText});
            this.statusStrip1.Location = new System.Drawing.Point(0, 730);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(727, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // statusText
            // 
            this.statusText.ForeColor = System.Drawing.Color.Red;
            this.statusText.Name = "statusText";
            this.statusText.Size = new System.Drawing.Size(186, 17);
            this.statusText.Text = "Connect Test Bench to Serial Port!";
            // 
            // connectBtn
            // 
            this.connectBtn.Location = new System.Drawing.Point(547, 110);
            this.connectBtn.Name = "connectBtn";
            this.connectBtn.Size = new System.Drawing.Size(75, 23);
            this.connectBtn.TabIndex = 1;
            this.connectBtn.Text = "Connect";
            this.connectBtn.UseVisualStyleBackColor = true;
            this.connectBtn.Click += new System.EventHandler(this.connectBtn_Click);
            // 
            // typeSram
            // 
            this.typeSram.AutoSize = true;
            this.typeSram.Checked = true;
            this.typeSram.Location = new System.Drawing.Point(16, 25);
            this.typeSram.Name = "typeSram";
            this.typeSram.Size = new System.Drawing.Size(95, 17);
            this.typeSram.TabIndex = 2;
            this.typeSram.TabStop = true;
            this.typeSram.Text = "on-Chip SRAM";
            this.typeSram.UseVisualStyleBackColor = true;
            // 
            // memTypeGroup
            // 
            this.memTypeGroup.Controls.Add(this.typeSEeprom);
            this.memTypeGroup.Controls.Add(this.typeFlash);
            this.memTypeGroup.Controls.Add(this.typeFunction);
            this.memTypeGroup.Controls.Add(this.typeIEeprom);
            this.memTypeGroup.Controls.Add(this.typeSram);
            this.memTypeGroup.Location = new System.Drawing.Point(12, 110);
            this.memTypeGroup.Name = "memTypeGroup";
            this.memTypeGroup.Size = new System.Drawing.Size(135, 148);
            this.memTypeGroup.TabIndex = 3;
            this.memTypeGroup.TabStop = false;
            this.memTypeGroup.Text = "Memory Type";
            this.toolTip1.SetToolTip(this.memTypeGroup, "Choose type of memory that will be used to operates with data.");
            // 
            // typeSEeprom
            // 
            this.typeSEeprom.AutoSize = true;
            this.typeSEeprom.Enabled = false;
            this.typeSEeprom.Location = new System.Drawing.Point(16, 117);
            this.typeSEeprom.Name = "typeSEeprom";
            this.typeSEeprom.Size = new System.Drawing.Size(100, 17);
            this.typeSEeprom.TabIndex = 6;
            this.typeSEeprom.Text = "Serial EEPROM";
            this.typeSEeprom.UseVisualStyleBackColor = true;
            // 
            // typeFlash
            // 
            this.typeFlash.AutoSize = true;
            this.typeFlash.Location = new System.Drawing.Point(16, 94);
            this.typeFlash.Name = "typeFlash";
            this.typeFlash.Size = new System.Drawing.Size(92, 17);
            this.typeFlash.TabIndex = 5;
            this.typeFlash.Text = "Program Flash";
            this.typeFlash.UseVisualStyleBackColor = true;
            // 
            // typeFunction
            // 
            this.typeFunction.AutoSize = true;
            this.typeFunction.Location = new System.Drawing.Point(16, 71);
            this.typeFunction.Name = "typeFunction";
            this.typeFunction.Size = new System.Drawing.Size(71, 17);
            this.typeFunction.TabIndex = 4;
            this.typeFunction.Text = "Functions";
            this.typeFunction.UseVisualStyleBackColor = true;
            // 
            // typeIEeprom
            // 
            this.typeIEeprom.AutoSize = true;
            this.typeIEeprom.Location = new System.Drawing.Point(16, 48);
            this.typeIEeprom.Name = "typeIEeprom";
            this.typeIEeprom.Size = new System.Drawing.Size(109, 17);
            this.typeIEeprom.TabIndex = 3;
            this.typeIEeprom.Text = "Internal EEPROM";
            this.typeIEeprom.UseVisualStyleBackColor = true;
            // 
            // operationGroup
            // 
            this.operationGroup.Controls.Add(this.oprInfo);
            this.operationGroup.Controls.Add(this.oprWrite);
            this.operationGroup.Controls.Add(this.oprRead);
            this.operationGroup.Location = new System.Drawing.Point(12, 12);
            this.operationGroup.Name = "operationGroup";
            this.operationGroup.Size = new System.Drawing.Size(135, 92);
            this.operationGroup.TabIndex = 4;
            this.operationGroup.TabStop = false;
            this.operationGroup.Text = "Operation";
            this.toolTip1.SetToolTip(this.operationGroup, "Choose type of operation to do with data.");
            // 
            // oprInfo
            // 
            this.oprInfo.AutoSize = true;
            this.oprInfo.Enabled = false;
            this.oprInfo.Location = new System.Drawing.Point(16, 65);
            this.oprInfo.Name = "oprInfo";
            this.oprInfo.Size = new System.Drawing.Size(77, 17);
            this.oprInfo.TabIndex = 2;
            this.oprInfo.Text = "Information";
            this.oprInfo.UseVisualStyleBackColor = true;
            // 
            // oprWrite
            // 
            this.oprWrite.AutoSize = true;
            this.oprWrite.Location = new System.Drawing.Point(16, 42);
            this.oprWrite.Name = "oprWrite";
            this.oprWrite.Size = new System.Drawing.Size(74, 17);
            this.oprWrite.TabIndex = 1;
            this.oprWrite.Text = "Write data";
            this.oprWrite.UseVisualStyleBackColor = true;
            // 
            // oprRead
            // 
            this.oprRead.AutoSize = true;
            this.oprRead.Checked = true;
            this.oprRead.Location = new System.Drawing.Point(16, 19);
            this.oprRead.Name = "oprRead";
            this.oprRead.Size = new System.Drawing.Size(75, 17);
            this.oprRead.TabIndex = 0;
            this.oprRead.TabStop = true;
            this.oprRead.Text = "Read data";
            this.oprRead.UseVisualStyleBackColor = true;
            // 
            // dataAddress
            // 
            this.dataAddress.Location = new System.Drawing.Point(223, 16);
            this.dataAddress.Name = "dataAddress";
            this.dataAddress.Size = new System.Drawing.Size(100, 20);
            this.dataAddress.TabIndex = 5;
            this.dataAddress.Text = "0";
            this.toolTip1.SetToolTip(this.dataAddress, "Address of item in memory");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(169, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Address:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(153, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Value CMD:";
            // 
            // dataValue
            // 
            this.dataValue.Location = new System.Drawing.Point(223, 43);
            this.dataValue.Name = "dataValue";
            this.dataValue.Size = new System.Drawing.Size(234, 20);
            this.dataValue.TabIndex = 7;
            this.toolTip1.SetToolTip(this.dataValue, "Enter values separated space.\r\nIf value strats with zero it is \r\nconverted as 16bi" +
        "t unsigned integer.");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(153, 72);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "String CMD:";
            // 
            // dataString
            // 
            this.dataString.Location = new System.Drawing.Point(223, 69);
            this.dataString.Name = "dataString";
            this.dataString.Size = new System.Drawing.Size(234, 20);
            this.dataString.TabIndex = 9;
            this.toolTip1.SetToolTip(this.dataString, "Write text string. If value is filled\r\nit will be putted before string.");
            // 
            // baudRate
            // 
            this.baudRate.FormattingEnabled = true;
            this.baudRate.Items.AddRange(new object[] {
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.baudRate.Location = new System.Drawing.Point(547, 77);
            this.baudRate.Name = "baudRate";
            this.baudRate.Size = new System.Drawing.Size(75, 21);
            this.baudRate.TabIndex = 11;
            this.baudRate.Text = "9600";
            // 
            // comPorts
            // 
            this.comPorts.FormattingEnabled = true;
            this.comPorts.Location = new System.Drawing.Point(547, 50);
            this.comPorts.Name = "comPorts";
            this.comPorts.Size = new System.Drawing.Size(75, 21);
            this.comPorts.TabIndex = 12;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(500, 85);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "Speed:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(512, 54);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 13);
            this.label5.TabIndex = 14;
            this.label5.Text = "Port:";
            // 
            // commandBtn
            // 
            this.commandBtn.Location = new System.Drawing.Point(153, 162);
            this.commandBtn.Name = "commandBtn";
            this.commandBtn.Size = new System.Drawing.Size(100, 23);
            this.commandBtn.TabIndex = 16;
            this.commandBtn.Text = "Send Command";
            this.toolTip1.SetToolTip(this.commandBtn, "Send Serial Command Packet format");
            this.commandBtn.UseVisualStyleBackColor = true;
            this.commandBtn.Click += new System.EventHandler(this.commandBtn_Click);
            // 
            // plainBtn
            // 
            this.plainBtn.Location = new System.Drawing.Point(259, 162);
            this.plainBtn.Name = "plainBtn";
            this.plainBtn.Size = new System.Drawing.Size(100, 23);
            this.plainBtn.TabIndex = 17;
            this.plainBtn.Text = "Send Plain";
            this.toolTip1.SetToolTip(this.plainBtn, "Send as plain data");
            this.plainBtn.UseVisualStyleBackColor = true;
            this.plainBtn.Click += new System.EventHandler(this.plainBtn_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(485, 178);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "Operation:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(493, 204);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(48, 13);
            this.label7.TabIndex = 19;
            this.label7.Text = "Address:";
            // 
            // resOperation
            // 
            this.resOperation.Location = new System.Drawing.Point(547, 175);
            this.resOperation.Name = "resOperation";
            this.resOperation.ReadOnly = true;
            this.resOperation.Size = new System.Drawing.Size(168, 20);
            this.resOperation.TabIndex = 20;
            // 
            // resAddress
            // 
            this.resAddress.Location = new System.Drawing.Point(547, 201);
            this.resAddress.Name = "resAddress";
            this.resAddress.ReadOnly = true;
            this.resAddress.Size = new System.Drawing.Size(168, 20);
            this.resAddress.TabIndex = 21;
            this.resAddress.TextChanged += new System.EventHandler(this.resAddress_TextChanged);
            // 
            // resData
            // 
            this.resData.Location = new System.Drawing.Point(377, 254);
            this.resData.Name = "resData";
            this.resData.ReadOnly = true;
            this.resData.Size = new System.Drawing.Size(338, 20);
            this.resData.TabIndex = 23;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(338, 257);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(33, 13);
            this.label8.TabIndex = 22;
            this.label8.Text = "Data:";
            // 
            // serialPort1
            // 
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 285);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(703, 443);
            this.tabControl1.TabIndex = 24;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.serialBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(695, 417);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Serial Output";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // serialBox
            // 
            this.serialBox.Location = new System.Drawing.Point(0, 0);
            this.serialBox.Multiline = true;
            this.serialBox.Name = "serialBox";
            this.serialBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.serialBox.Size = new System.Drawing.Size(695, 417);
            this.serialBox.TabIndex = 0;
            this.toolTip1.SetToolTip(this.serialBox, "Serial terminal input to PC.");
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.logBox);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(695, 417);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Data Log";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // logBox
            // 
            this.logBox.FormattingEnabled = true;
            this.logBox.Location = new System.Drawing.Point(0, 0);
            this.logBox.Name = "logBox";
            this.logBox.Size = new System.Drawing.Size(695, 420);
            this.logBox.TabIndex = 0;
            this.toolTip1.SetToolTip(this.logBox, "Serial terminal output logger.");
            // 
            // inputACK
            // 
            this.inputACK.Location = new System.Drawing.Point(547, 227);
            this.inputACK.Name = "inputACK";
            this.inputACK.ReadOnly = true;
            this.inputACK.Size = new System.Drawing.Size(168, 20);
            this.inputACK.TabIndex = 26;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(510, 230);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(31, 13);
            this.label9.TabIndex = 25;
            this.label9.Text = "ACK:";
            // 
            // resType
            // 
            this.resType.Location = new System.Drawing.Point(547, 149);
            this.resType.Name = "resType";
            this.resType.ReadOnly = true;
            this.resType.Size = new System.Drawing.Size(168, 20);
            this.resType.TabIndex = 28;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(507, 152);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(34, 13);
            this.label10.TabIndex = 27;
            this.label10.Text = "Type:";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Controls.Add(this.convText);
            this.groupBox1.Controls.Add(this.convRaw);
            this.groupBox1.Location = new System.Drawing.Point(377, 162);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(100, 85);
            this.groupBox1.TabIndex = 29;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Conversion";
            this.toolTip1.SetToolTip(this.groupBox1, "Convert incomming data between \r\nRAW format and text format. Unprintable \r\nvalues" +
        " are shown as underline.");
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Enabled = false;
            this.radioButton1.Location = new System.Drawing.Point(9, 62);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(47, 17);
            this.radioButton1.TabIndex = 2;
            this.radioButton1.Text = "HEX";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // convText
            // 
            this.convText.AutoSize = true;
            this.convText.Location = new System.Drawing.Point(9, 39);
            this.convText.Name = "convText";
            this.convText.Size = new System.Drawing.Size(46, 17);
            this.convText.TabIndex = 1;
            this.convText.Text = "Text";
            this.convText.UseVisualStyleBackColor = true;
            this.convText.CheckedChanged += new System.EventHandler(this.convText_CheckedChanged);
            // 
            // convRaw
            // 
            this.convRaw.AutoSize = true;
            this.convRaw.Checked = true;
            this.convRaw.Location = new System.Drawing.Point(9, 17);
            this.convRaw.Name = "convRaw";
            this.convRaw.Size = new System.Drawing.Size(51, 17);
            this.convRaw.TabIndex = 0;
            this.convRaw.TabStop = true;
            this.convRaw.Text = "RAW";
            this.convRaw.UseVisualStyleBackColor = true;
            this.convRaw.CheckedChanged += new System.EventHandler(this.convRaw_CheckedChanged);
            // 
            // toolTip1
            // 
            this.toolTip1.BackColor = System.Drawing.Color.Khaki;
            // 
            // plainNLBtn
            // 
            this.plainNLBtn.Location = new System.Drawing.Point(259, 191);
            this.plainNLBtn.Name = "plainNLBtn";
            this.plainNLBtn.Size = new System.Drawing.Size(100, 23);
            this.plainNLBtn.TabIndex = 30;
            this.plainNLBtn.Text = "Send Plain NL";
            this.toolTip1.SetToolTip(this.plainNLBtn, "Send as plain data closed by new line code \\r\\n");
            this.plainNLBtn.UseVisualStyleBackColor = true;
            this.plainNLBtn.Click += new System.EventHandler(this.plainNLBtn_Click);
            // 
            // plainString
            // 
            this.plainString.Location = new System.Drawing.Point(223, 121);
            this.plainString.Name = "plainString";
            this.plainString.Size = new System.Drawing.Size(234, 20);
            this.plainString.TabIndex = 34;
            this.toolTip1.SetToolTip(this.plainString, "Write text string. If value is filled\r\nit will be putted before string.");
            this.plainString.TextChanged += new System.EventHandler(this.plainString_TextChanged);
            // 
            // plainValue
            // 
            this.plainValue.Location = new System.Drawing.Point(223, 95);
            this.plainValue.Name = "plainValue";
            this.plainValue.Size = new System.Drawing.Size(234, 20);
            this.plainValue.TabIndex = 36;
            this.toolTip1.SetToolTip(this.plainValue, "Enter values separated space.\r\nIf value strats with zero it is \r\nconverted as 16bi" +
        "t unsigned integer.");
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(153, 191);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 23);
            this.button1.TabIndex = 31;
            this.button1.Text = "Send CMD File";
            this.toolTip1.SetToolTip(this.button1, "Sends batch of command from file.");
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // onlyNLBtn
            // 
            this.onlyNLBtn.Location = new System.Drawing.Point(259, 220);
            this.onlyNLBtn.Name = "onlyNLBtn";
            this.onlyNLBtn.Size = new System.Drawing.Size(100, 23);
            this.onlyNLBtn.TabIndex = 38;
            this.onlyNLBtn.Text = "Send Only NL";
            this.toolTip1.SetToolTip(this.onlyNLBtn, "Send as plain data closed by new line code \\r\\n");
            this.onlyNLBtn.UseVisualStyleBackColor = true;
            this.onlyNLBtn.Click += new System.EventHandler(this.onlyNLBtn_Click);
            // 
            // stopSending
            // 
            this.stopSending.Enabled = false;
            this.stopSending.Location = new System.Drawing.Point(153, 218);
            this.stopSending.Name = "stopSending";
            this.stopSending.Size = new System.Drawing.Size(100, 23);
            this.stopSending.TabIndex = 43;
            this.stopSending.Text = "Stop Sending";
            this.toolTip1.SetToolTip(this.stopSending, "Sends batch of command from file.");
            this.stopSending.UseVisualStyleBackColor = true;
            this.stopSending.Click += new System.EventHandler(this.stopSending_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // disconnectBtn
            // 
            this.disconnectBtn.Enabled = false;
            this.disconnectBtn.Location = new System.Drawing.Point(640, 110);
            this.disconnectBtn.Name = "disconnectBtn";
            this.disconnectBtn.Size = new System.Drawing.Size(75, 23);
            this.disconnectBtn.TabIndex = 33;
            this.disconnectBtn.Text = "Disconnect";
            this.disconnectBtn.UseVisualStyleBackColor = true;
            this.disconnectBtn.Click += new System.EventHandler(this.disconnectBtn_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(154, 124);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(63, 13);
            this.label11.TabIndex = 35;
            this.label11.Text = "String Plain:";
            this.label11.Click += new System.EventHandler(this.label11_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(154, 98);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(63, 13);
            this.label12.TabIndex = 37;
            this.label12.Text = "Value Plain:";
            // 
            // valueCMD
            // 
            this.valueCMD.AutoSize = true;
            this.valueCMD.Checked = true;
            this.valueCMD.CheckState = System.Windows.Forms.CheckState.Checked;
            this.valueCMD.Location = new System.Drawing.Point(462, 46);
            this.valueCMD.Name = "valueCMD";
            this.valueCMD.Size = new System.Drawing.Size(15, 14);
            this.valueCMD.TabIndex = 39;
            this.valueCMD.UseVisualStyleBackColor = true;
            // 
            // stringCMD
            // 
            this.stringCMD.AutoSize = true;
            this.stringCMD.Checked = true;
            this.stringCMD.CheckState = System.Windows.Forms.CheckState.Checked;
            this.stringCMD.Location = new System.Drawing.Point(462, 71);
            this.stringCMD.Name = "stringCMD";
            this.stringCMD.Size = new System.Drawing.Size(15, 14);
            this.stringCMD.TabIndex = 40;
            this.stringCMD.UseVisualStyleBackColor = true;
            // 
            // valuePlain
            // 
            this.valuePlain.AutoSize = true;
            this.valuePlain.Checked = true;
            this.valuePlain.CheckState = System.Windows.Forms.CheckState.Checked;
            this.valuePlain.Location = new System.Drawing.Point(462, 98);
            this.valuePlain.Name = "valuePlain";
            this.valuePlain.Size = new System.Drawing.Size(15, 14);
            this.valuePlain.TabIndex = 41;
            this.valuePlain.UseVisualStyleBackColor = true;
            // 
            // stringPlain
            // 
            this.stringPlain.AutoSize = true;
            this.stringPlain.Checked = true;
            this.stringPlain.CheckState = System.Windows.Forms.CheckState.Checked;
            this.stringPlain.Location = new System.Drawing.Point(462, 124);
            this.stringPlain.Name = "stringPlain";
            this.stringPlain.Size = new System.Drawing.Size(15, 14);
            this.stringPlain.TabIndex = 42;
            this.stringPlain.UseVisualStyleBackColor = true;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(386, 734);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(282, 17);
            this.progressBar1.TabIndex = 44;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(329, 734);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(51, 13);
            this.label13.TabIndex = 45;
            this.label13.Text = "Progress:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label14.Location = new System.Drawing.Point(576, 11);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(139, 19);
            this.label14.TabIndex = 46;
            this.label14.Text = "MelvoVo.org";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(640, 42);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(71, 61);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 47;
            this.pictureBox1.TabStop = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(727, 752);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.stopSending);
            this.Controls.Add(this.stringPlain);
            this.Controls.Add(this.valuePlain);
            this.Controls.Add(this.stringCMD);
            this.Controls.Add(this.valueCMD);
            this.Controls.Add(this.onlyNLBtn);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.plainValue);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.plainString);
            this.Controls.Add(this.disconnectBtn);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.plainNLBtn);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.resType);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.inputACK);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.resData);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.resAddress);
            this.Controls.Add(this.resOperation);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.plainBtn);
            this.Controls.Add(this.commandBtn);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.comPorts);
            this.Controls.Add(this.baudRate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dataString);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dataValue);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dataAddress);
            this.Controls.Add(this.operationGroup);
            this.Controls.Add(this.memTypeGroup);
            this.Controls.Add(this.connectBtn);
            this.Controls.Add(this.statusStrip1);
            this.Name = "Form1";
            this.Text = "OPEN eHome - Serial Command Test Bench";
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.memTypeGroup.ResumeLayout(false);
            this.memTypeGroup.PerformLayout();
            this.operationGroup.ResumeLayout(false);
            this.operationGroup.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Button connectBtn;
        private System.Windows.Forms.RadioButton typeSram;
        private System.Windows.Forms.GroupBox memTypeGroup;
        private System.Windows.Forms.RadioButton typeSEeprom;
        private System.Windows.Forms.RadioButton typeFlash;
        private System.Windows.Forms.RadioButton typeFunction;
        private System.Windows.Forms.RadioButton typeIEeprom;
        private System.Windows.Forms.GroupBox operationGroup;
        private System.Windows.Forms.RadioButton oprInfo;
        private System.Windows.Forms.RadioButton oprWrite;
        private System.Windows.Forms.RadioButton oprRead;
        private System.Windows.Forms.TextBox dataAddress;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox dataValue;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox dataString;
        private System.Windows.Forms.ComboBox baudRate;
        private System.Windows.Forms.ComboBox comPorts;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button commandBtn;
        private System.Windows.Forms.Button plainBtn;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox resOperation;
        private System.Windows.Forms.TextBox resAddress;
        private System.Windows.Forms.TextBox resData;
        private System.Windows.Forms.Label label8;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.ToolStripStatusLabel statusText;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ListBox logBox;
        private System.Windows.Forms.TextBox inputACK;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox resType;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.TextBox serialBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton convText;
        private System.Windows.Forms.RadioButton convRaw;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button plainNLBtn;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button disconnectBtn;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox plainString;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox plainValue;
        private System.Windows.Forms.Button onlyNLBtn;
        private System.Windows.Forms.CheckBox valueCMD;
        private System.Windows.Forms.CheckBox stringCMD;
        private System.Windows.Forms.CheckBox valuePlain;
        private System.Windows.Forms.CheckBox stringPlain;
        private System.Windows.Forms.Button stopSending;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
