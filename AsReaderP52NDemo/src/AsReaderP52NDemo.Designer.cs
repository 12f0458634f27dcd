namespace AsReaderP52N_Demo
{
    using System;
    using System.Windows.Forms;

    public partial class AsReaderP52NDemo : Form
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AsReaderP52NDemo));
            this.label85.Size = new System.Drawing.Size(35, 12);
            this.label85.TabIndex = 38;
            this.label85.Text = "OnOff";
            this.btnSetFreqPoint.Font = new System.Drawing.Font("黑体", 9.5F);
            this.btnSetFreqPoint.Location = new System.Drawing.Point(260, 7);
            this.btnSetFreqPoint.Name = "btnSetFreqPoint";
            this.btnSetFreqPoint.Size = new System.Drawing.Size(39, 23);
            this.btnSetFreqPoint.TabIndex = 37;
            this.btnSetFreqPoint.Text = "Set";
            this.btnSetFreqPoint.UseVisualStyleBackColor = true;
            this.btnSetFreqPoint.Click += new System.EventHandler(this.btnSetFreqPoint_Click);
            // 
            // cmbFreqAutoFixed
            // 
            this.cmbFreqAutoFixed.FormattingEnabled = true;
            this.cmbFreqAutoFixed.Items.AddRange(new object[] {
            "Auto frequency",
            "Fixed frequency"});
            this.cmbFreqAutoFixed.Location = new System.Drawing.Point(343, 9);
            this.cmbFreqAutoFixed.Margin = new System.Windows.Forms.Padding(2);
            this.cmbFreqAutoFixed.Name = "cmbFreqAutoFixed";
            this.cmbFreqAutoFixed.Size = new System.Drawing.Size(112, 20);
            this.cmbFreqAutoFixed.TabIndex = 36;

            // cmbFreqPoint
            // 
            this.cmbFreqPoint.FormattingEnabled = true;
            this.cmbFreqPoint.Items.AddRange(new object[] {
            "GB，920MHz~925MHz",
            "FCC，902MHz~928MHz",
            "ETSI，865MHz~868MHz",
            "JP，916.8MHz~920.8MHz"});
            this.cmbFreqPoint.Location = new System.Drawing.Point(111, 9);
            this.cmbFreqPoint.Margin = new System.Windows.Forms.Padding(2);
            this.cmbFreqPoint.Name = "cmbFreqPoint";
            this.cmbFreqPoint.Size = new System.Drawing.Size(140, 20);
            this.cmbFreqPoint.TabIndex = 35;
            this.cmbFreqPoint.SelectedIndexChanged += new System.EventHandler(this.cmbFreqPoint_SelectedIndexChanged);
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(11, 11);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(95, 12);
            this.label84.TabIndex = 34;
            this.label84.Text = "Frequency Point";

            // btnSetFhop
            // 
            this.btnSetFhop.Font = new System.Drawing.Font("黑体", 9.5F);
            this.btnSetFhop.Location = new System.Drawing.Point(415, 259);
            this.btnSetFhop.Name = "btnSetFhop";
            this.btnSetFhop.Size = new System.Drawing.Size(39, 23);
            this.btnSetFhop.TabIndex = 30;
            this.btnSetFhop.Text = "Set";
            this.btnSetFhop.UseVisualStyleBackColor = true;
            this.btnSetFhop.Click += new System.EventHandler(this.btnSetFhop_Click);
            // 
            // btnGetFhop
            // 
            this.btnGetFhop.Font = new System.Drawing.Font("黑体", 9.5F);
            this.btnGetFhop.Location = new System.Drawing.Point(371, 259);
            this.btnGetFhop.Name = "btnGetFhop";
            this.btnGetFhop.Size = new System.Drawing.Size(39, 23);
            this.btnGetFhop.TabIndex = 29;
            this.btnGetFhop.Text = "Get";
            this.btnGetFhop.UseVisualStyleBackColor = true;
            this.btnGetFhop.Click += new System.EventHandler(this.btnGetFrequency_Click);

            // groupBox31
            // 
            this.groupBox31.Controls.Add(this.txtPointList);
            this.groupBox31.Location = new System.Drawing.Point(225, 41);
            this.groupBox31.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox31.Size = new System.Drawing.Size(241, 183);
            this.groupBox31.TabIndex = 4;
            this.groupBox31.TabStop = false;
            this.groupBox31.Text = "Point List";
            // 
            // txtPointList
            // 
            this.txtPointList.Location = new System.Drawing.Point(7, 18);
            this.txtPointList.Margin = new System.Windows.Forms.Padding(2);
            this.txtPointList.Multiline = true;
            this.txtPointList.Name = "txtPointList";
            this.txtPointList.Size = new System.Drawing.Size(228, 159);
            this.txtPointList.TabIndex = 0;
            // 
            // btnAllToLeft
            // 
            this.btnAllToLeft.Font = new System.Drawing.Font("黑体", 9F);
            this.btnAllToLeft.Location = new System.Drawing.Point(137, 151);
            this.btnAllToLeft.Margin = new System.Windows.Forms.Padding(2);
            this.btnAllToLeft.Name = "btnAllToLeft";
            this.btnAllToLeft.Size = new System.Drawing.Size(60, 21);
            this.btnAllToLeft.TabIndex = 3;
            this.btnAllToLeft.Text = "<<";
            this.btnAllToLeft.UseVisualStyleBackColor = true;
            this.btnAllToLeft.Click += new System.EventHandler(this.btnAllToLeft_Click);
            // 
            // btnAllToRight
            // 
            this.btnAllToRight.Font = new System.Drawing.Font("黑体", 9F);
            this.btnAllToRight.Location = new System.Drawing.Point(137, 118);
            this.btnAllToRight.Margin = new System.Windows.Forms.Padding(2);
            this.btnAllToRight.Name = "btnAllToRight";
            this.btnAllToRight.Size = new System.Drawing.Size(60, 21);
            this.btnAllToRight.TabIndex = 2;
            this.btnAllToRight.Text = ">>";
            this.btnAllToRight.UseVisualStyleBackColor = true;
            this.btnAllToRight.Click += new System.EventHandler(this.btnAllToRight_Click);
            // 
            // btnLeftToRight
            // 
            this.btnLeftToRight.BackColor = System.Drawing.Color.Transparent;
            this.btnLeftToRight.Font = new System.Drawing.Font("黑体", 9F);
            this.btnLeftToRight.Location = new System.Drawing.Point(137, 85);
            this.btnLeftToRight.Margin = new System.Windows.Forms.Padding(2);
            this.btnLeftToRight.Name = "btnLeftToRight";
            this.btnLeftToRight.Size = new System.Drawing.Size(60, 21);
            this.btnLeftToRight.TabIndex = 1;
            this.btnLeftToRight.Text = ">";
            this.btnLeftToRight.UseVisualStyleBackColor = false;
            this.btnLeftToRight.Click += new System.EventHandler(this.btnListLeftToRight_Click);
            // 
            // lbFrequencies
            // 
            this.lbFrequencies.FormattingEnabled = true;
            this.lbFrequencies.ItemHeight = 12;
            this.lbFrequencies.Location = new System.Drawing.Point(9, 41);
            this.lbFrequencies.Margin = new System.Windows.Forms.Padding(2);
            this.lbFrequencies.Name = "lbFrequencies";
            this.lbFrequencies.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.lbFrequencies.Size = new System.Drawing.Size(99, 184);
            this.lbFrequencies.Sorted = true;
            this.lbFrequencies.TabIndex = 0;

            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.tabOperate);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Margin = new System.Windows.Forms.Padding(2);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Size = new System.Drawing.Size(483, 453);
            this.tabPage9.TabIndex = 2;
            this.tabPage9.Text = "Operation Tag";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // tabOperate
            // 
            this.tabOperate.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabOperate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabOperate.Controls.Add(this.tabPage11);
            this.tabOperate.Controls.Add(this.tabPage12);
            this.tabOperate.Controls.Add(this.tabPage14);
            this.tabOperate.Controls.Add(this.tabPage15);
            this.tabOperate.Location = new System.Drawing.Point(3, 3);
            this.tabOperate.Margin = new System.Windows.Forms.Padding(2);
            this.tabOperate.Name = "tabOperate";
            this.tabOperate.SelectedIndex = 0;
            this.tabOperate.Size = new System.Drawing.Size(480, 447);
            this.tabOperate.TabIndex = 0;
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.btnRead);
            this.tabPage11.Controls.Add(this.checkBox29);
            this.tabPage11.Controls.Add(this.checkBox28);
            this.tabPage11.Controls.Add(this.checkBox27);
            this.tabPage11.Controls.Add(this.panel2);
            this.tabPage11.Controls.Add(this.label90);
            this.tabPage11.Controls.Add(this.txtReadPwd);
            this.tabPage11.Controls.Add(this.label89);
            this.tabPage11.Controls.Add(this.txtReadLength);
            this.tabPage11.Controls.Add(this.label88);
            this.tabPage11.Controls.Add(this.txtReadStartAddress);
            this.tabPage11.Controls.Add(this.label87);
            this.tabPage11.Controls.Add(this.txtReadTagData);
            this.tabPage11.Controls.Add(this.txtReadMatchData);
            this.tabPage11.Controls.Add(this.panel1);
            this.tabPage11.Controls.Add(this.flowLayoutPanel1);
            this.tabPage11.Controls.Add(this.txtReadMatchStartAddress);
            this.tabPage11.Controls.Add(this.label86);
            this.tabPage11.Controls.Add(this.cbReadMatch);
            this.tabPage11.Location = new System.Drawing.Point(4, 4);
            this.tabPage11.Margin = new System.Windows.Forms.Padding(2);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new System.Windows.Forms.Padding(2);
            this.tabPage11.Size = new System.Drawing.Size(472, 421);
            this.tabPage11.TabIndex = 0;
            this.tabPage11.Text = "Read";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // btnRead
            // 
            this.btnRead.Font = new System.Drawing.Font("等线", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnRead.Location = new System.Drawing.Point(389, 12);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(69, 32);
            this.btnRead.TabIndex = 48;
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // checkBox29
            // 
            this.checkBox29.AutoSize = true;
            this.checkBox29.Location = new System.Drawing.Point(11, 396);
            this.checkBox29.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox29.Name = "checkBox29";
            this.checkBox29.Size = new System.Drawing.Size(72, 16);
            this.checkBox29.TabIndex = 47;
            this.checkBox29.Text = "EMSensor";
            this.checkBox29.UseVisualStyleBackColor = true;
            this.checkBox29.Visible = false;
            // 
            // checkBox28
            // 
            this.checkBox28.AutoSize = true;
            this.checkBox28.Location = new System.Drawing.Point(11, 369);
            this.checkBox28.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox28.Name = "checkBox28";
            this.checkBox28.Size = new System.Drawing.Size(72, 16);
            this.checkBox28.TabIndex = 46;
            this.checkBox28.Text = "Rfmicron";
            this.checkBox28.UseVisualStyleBackColor = true;
            this.checkBox28.Visible = false;
            // 
            // checkBox27
            // 
            this.checkBox27.AutoSize = true;
            this.checkBox27.Location = new System.Drawing.Point(11, 342);
            this.checkBox27.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox27.Name = "checkBox27";
            this.checkBox27.Size = new System.Drawing.Size(102, 16);
            this.checkBox27.TabIndex = 45;
            this.checkBox27.Text = "MONZA QT PEEK";
            this.checkBox27.UseVisualStyleBackColor = true;
            this.checkBox27.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rbTIDModeA);
            this.panel2.Controls.Add(this.rbTIDModeF);
            this.panel2.Location = new System.Drawing.Point(103, 315);
            this.panel2.Margin = new System.Windows.Forms.Padding(2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(353, 20);
            this.panel2.TabIndex = 44;
            // 
            // rbTIDModeA
            // 
            this.rbTIDModeA.AutoSize = true;
            this.rbTIDModeA.Checked = true;
            this.rbTIDModeA.Location = new System.Drawing.Point(2, 2);
            this.rbTIDModeA.Margin = new System.Windows.Forms.Padding(2);
            this.rbTIDModeA.Name = "rbTIDModeA";
            this.rbTIDModeA.Size = new System.Drawing.Size(71, 16);
            this.rbTIDModeA.TabIndex = 29;
            this.rbTIDModeA.TabStop = true;
            this.rbTIDModeA.Text = "Adaptive";
            this.rbTIDModeA.UseVisualStyleBackColor = true;
            // 
            // rbTIDModeF
            // 
            this.rbTIDModeF.AutoSize = true;
            this.rbTIDModeF.Location = new System.Drawing.Point(77, 2);
            this.rbTIDModeF.Margin = new System.Windows.Forms.Padding(2);
            this.rbTIDModeF.Name = "rbTIDModeF";
            this.rbTIDModeF.Size = new System.Drawing.Size(95, 16);
            this.rbTIDModeF.TabIndex = 30;
            this.rbTIDModeF.Text = "Fixed Length";
            this.rbTIDModeF.UseVisualStyleBackColor = true;
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(9, 317);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(53, 12);
            this.label90.TabIndex = 43;
            this.label90.Text = "TID Mode";
            // 
            // txtReadPwd
            // 
            this.txtReadPwd.Location = new System.Drawing.Point(103, 289);
            this.txtReadPwd.Margin = new System.Windows.Forms.Padding(2);
            this.txtReadPwd.MaxLength = 8;
            this.txtReadPwd.Name = "txtReadPwd";
            this.txtReadPwd.Size = new System.Drawing.Size(354, 21);
            this.txtReadPwd.TabIndex = 42;
            this.txtReadPwd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Hex_KeyPress);
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(9, 292);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(53, 12);
            this.label89.TabIndex = 41;
            this.label89.Text = "Password";
            // 
            // txtReadLength
            // 
            this.txtReadLength.Location = new System.Drawing.Point(103, 264);
            this.txtReadLength.Margin = new System.Windows.Forms.Padding(2);
            this.txtReadLength.MaxLength = 3;
            this.txtReadLength.Name = "txtReadLength";
            this.txtReadLength.Size = new System.Drawing.Size(354, 21);
            this.txtReadLength.TabIndex = 40;
            this.txtReadLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberU8_KeyPress);
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(9, 266);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(41, 12);
            this.label88.TabIndex = 39;
            this.label88.Text = "Length";
            // 
            // txtReadStartAddress
            // 
            this.txtReadStartAddress.Location = new System.Drawing.Point(103, 240);
            this.txtReadStartAddress.Margin = new System.Windows.Forms.Padding(2);
            this.txtReadStartAddress.Name = "txtReadStartAddress";
            this.txtReadStartAddress.Size = new System.Drawing.Size(354, 21);
            this.txtReadStartAddress.TabIndex = 38;
            this.txtReadStartAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberU16_KeyPress);
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(9, 243);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(83, 12);
            this.label87.TabIndex = 37;
            this.label87.Text = "Start Address";
            // 
            // txtReadTagData
            // 
            this.txtReadTagData.Location = new System.Drawing.Point(9, 160);
            this.txtReadTagData.Margin = new System.Windows.Forms.Padding(2);
            this.txtReadTagData.Multiline = true;
            this.txtReadTagData.Name = "txtReadTagData";
            this.txtReadTagData.Size = new System.Drawing.Size(449, 76);
            this.txtReadTagData.TabIndex = 36;
            this.txtReadTagData.Tag = "";
            // 
            // txtReadMatchData
            // 
            this.txtReadMatchData.Location = new System.Drawing.Point(9, 77);
            this.txtReadMatchData.Margin = new System.Windows.Forms.Padding(2);
            this.txtReadMatchData.Name = "txtReadMatchData";
            this.txtReadMatchData.Size = new System.Drawing.Size(449, 21);
            this.txtReadMatchData.TabIndex = 35;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbReservedRead);
            this.panel1.Controls.Add(this.rbEPCRead);
            this.panel1.Controls.Add(this.rbUserDataRead);
            this.panel1.Controls.Add(this.rbTIDRead);
            this.panel1.Location = new System.Drawing.Point(9, 134);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(447, 20);
            this.panel1.TabIndex = 34;
            // 
            // rbReservedRead
            // 
            this.rbReservedRead.AutoSize = true;
            this.rbReservedRead.Location = new System.Drawing.Point(168, 2);
            this.rbReservedRead.Margin = new System.Windows.Forms.Padding(2);
            this.rbReservedRead.Name = "rbReservedRead";
            this.rbReservedRead.Size = new System.Drawing.Size(71, 16);
            this.rbReservedRead.TabIndex = 29;
            this.rbReservedRead.Text = "Reserved";
            this.rbReservedRead.UseVisualStyleBackColor = true;
            // 
            // rbEPCRead
            // 
            this.rbEPCRead.AutoSize = true;
            this.rbEPCRead.Checked = true;
            this.rbEPCRead.Location = new System.Drawing.Point(3, 2);
            this.rbEPCRead.Margin = new System.Windows.Forms.Padding(2);
            this.rbEPCRead.Name = "rbEPCRead";
            this.rbEPCRead.Size = new System.Drawing.Size(41, 16);
            this.rbEPCRead.TabIndex = 30;
            this.rbEPCRead.TabStop = true;
            this.rbEPCRead.Text = "EPC";
            this.rbEPCRead.UseVisualStyleBackColor = true;
            this.rbEPCRead.CheckedChanged += new System.EventHandler(this.rbEPCRead_CheckedChanged);
            // 
            // rbUserDataRead
            // 
            this.rbUserDataRead.AutoSize = true;
            this.rbUserDataRead.Location = new System.Drawing.Point(93, 2);
            this.rbUserDataRead.Margin = new System.Windows.Forms.Padding(2);
            this.rbUserDataRead.Name = "rbUserDataRead";
            this.rbUserDataRead.Size = new System.Drawing.Size(71, 16);
            this.rbUserDataRead.TabIndex = 32;
            this.rbUserDataRead.Text = "Userdata";
            this.rbUserDataRead.UseVisualStyleBackColor = true;
            // 
            // rbTIDRead
            // 
            this.rbTIDRead.AutoSize = true;
            this.rbTIDRead.Location = new System.Drawing.Point(48, 2);
            this.rbTIDRead.Margin = new System.Windows.Forms.Padding(2);
            this.rbTIDRead.Name = "rbTIDRead";
            this.rbTIDRead.Size = new System.Drawing.Size(41, 16);
            this.rbTIDRead.TabIndex = 31;
            this.rbTIDRead.Text = "TID";
            this.rbTIDRead.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.Controls.Add(this.rbEPCr);
            this.flowLayoutPanel1.Controls.Add(this.rbTIDr);
            this.flowLayoutPanel1.Controls.Add(this.rbUserDatar);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(9, 52);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(370, 21);
            this.flowLayoutPanel1.TabIndex = 33;
            // 
            // rbEPCr
            // 
            this.rbEPCr.AutoSize = true;
            this.rbEPCr.Checked = true;
            this.rbEPCr.Location = new System.Drawing.Point(2, 2);
            this.rbEPCr.Margin = new System.Windows.Forms.Padding(2);
            this.rbEPCr.Name = "rbEPCr";
            this.rbEPCr.Size = new System.Drawing.Size(41, 16);
            this.rbEPCr.TabIndex = 6;
            this.rbEPCr.TabStop = true;
            this.rbEPCr.Tag = "3";
            this.rbEPCr.Text = "EPC";
            this.rbEPCr.UseVisualStyleBackColor = true;
            this.rbEPCr.CheckedChanged += new System.EventHandler(this.rbReadMatchArea_CheckedChanged);
            // 
            // rbTIDr
            // 
            this.rbTIDr.AutoSize = true;
            this.rbTIDr.Location = new System.Drawing.Point(47, 2);
            this.rbTIDr.Margin = new System.Windows.Forms.Padding(2);
            this.rbTIDr.Name = "rbTIDr";
            this.rbTIDr.Size = new System.Drawing.Size(41, 16);
            this.rbTIDr.TabIndex = 4;
            this.rbTIDr.Tag = "4";
            this.rbTIDr.Text = "TID";
            this.rbTIDr.UseVisualStyleBackColor = true;
            this.rbTIDr.CheckedChanged += new System.EventHandler(this.rbReadMatchArea_CheckedChanged);
            // 
            // rbUserDatar
            // 
            this.rbUserDatar.AutoSize = true;
            this.rbUserDatar.Location = new System.Drawing.Point(92, 2);
            this.rbUserDatar.Margin = new System.Windows.Forms.Padding(2);
            this.rbUserDatar.Name = "rbUserDatar";
            this.rbUserDatar.Size = new System.Drawing.Size(71, 16);
            this.rbUserDatar.TabIndex = 5;
            this.rbUserDatar.Tag = "6";
            this.rbUserDatar.Text = "Userdata";
            this.rbUserDatar.UseVisualStyleBackColor = true;
            this.rbUserDatar.CheckedChanged += new System.EventHandler(this.rbReadMatchArea_CheckedChanged);
            // 
            // txtReadMatchStartAddress
            // 
            this.txtReadMatchStartAddress.Location = new System.Drawing.Point(100, 103);
            this.txtReadMatchStartAddress.Margin = new System.Windows.Forms.Padding(2);
            this.txtReadMatchStartAddress.MaxLength = 5;
            this.txtReadMatchStartAddress.Name = "txtReadMatchStartAddress";
            this.txtReadMatchStartAddress.Size = new System.Drawing.Size(357, 21);
            this.txtReadMatchStartAddress.TabIndex = 28;
            this.txtReadMatchStartAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnly_KeyPress);
            this.txtReadMatchStartAddress.Leave += new System.EventHandler(this.txtNumber_Leave);
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(9, 107);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(83, 12);
            this.label86.TabIndex = 26;
            this.label86.Text = "Start Address";
            // 
            // cbReadMatch
            // 
            this.cbReadMatch.AutoSize = true;
            this.cbReadMatch.Location = new System.Drawing.Point(9, 24);
            this.cbReadMatch.Margin = new System.Windows.Forms.Padding(2);
            this.cbReadMatch.Name = "cbReadMatch";
            this.cbReadMatch.Size = new System.Drawing.Size(54, 16);
            this.cbReadMatch.TabIndex = 0;
            this.cbReadMatch.Text = "Match";
            this.cbReadMatch.UseVisualStyleBackColor = true;
            this.cbReadMatch.CheckedChanged += new System.EventHandler(this.cbReadMatch_CheckedChanged);
            // 
            // tabPage12
            // 
            this.tabPage12.Controls.Add(this.btnWrite);
            this.tabPage12.Controls.Add(this.txtWriteLength);
            this.tabPage12.Controls.Add(this.label92);
            this.tabPage12.Controls.Add(this.txtWritePwd);
            this.tabPage12.Controls.Add(this.label93);
            this.tabPage12.Controls.Add(this.txtWriteStartAddress);
            this.tabPage12.Controls.Add(this.label94);
            this.tabPage12.Controls.Add(this.txtWriteData);
            this.tabPage12.Controls.Add(this.txtWriteMatchData);
            this.tabPage12.Controls.Add(this.panel4);
            this.tabPage12.Controls.Add(this.flowLayoutPanel2);
            this.tabPage12.Controls.Add(this.txtWriteMatchStartAddress);
            this.tabPage12.Controls.Add(this.label95);
            this.tabPage12.Controls.Add(this.cbMatchWrite);
            this.tabPage12.Location = new System.Drawing.Point(4, 4);
            this.tabPage12.Margin = new System.Windows.Forms.Padding(2);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Padding = new System.Windows.Forms.Padding(2);
            this.tabPage12.Size = new System.Drawing.Size(472, 421);
            this.tabPage12.TabIndex = 1;
            this.tabPage12.Text = "Write";
            this.tabPage12.UseVisualStyleBackColor = true;
            // 
            // btnWrite
            // 
            this.btnWrite.Font = new System.Drawing.Font("等线", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWrite.Location = new System.Drawing.Point(389, 12);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(69, 32);
            this.btnWrite.TabIndex = 67;
            this.btnWrite.Text = "Write";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // txtWriteLength
            // 
            this.txtWriteLength.Location = new System.Drawing.Point(104, 268);
            this.txtWriteLength.Margin = new System.Windows.Forms.Padding(2);
            this.txtWriteLength.Name = "txtWriteLength";
            this.txtWriteLength.Size = new System.Drawing.Size(354, 21);
            this.txtWriteLength.TabIndex = 61;
            this.txtWriteLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnly_KeyPress);
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(9, 248);            
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(53, 12);
            this.label92.TabIndex = 60;
            this.label92.Text = "Password";
            // 
            // txtWritePwd
            // 
            this.txtWritePwd.Location = new System.Drawing.Point(104, 243);
            this.txtWritePwd.Margin = new System.Windows.Forms.Padding(2);
            this.txtWritePwd.MaxLength = 8;
            this.txtWritePwd.Name = "txtWritePwd";
            this.txtWritePwd.Size = new System.Drawing.Size(354, 21);
            this.txtWritePwd.TabIndex = 59;
            this.txtWritePwd.Text = "00000000";
            this.txtWritePwd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Hex_KeyPress);
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(9, 273);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(41, 12);
            this.label93.TabIndex = 58;
            this.label93.Text = "Length";
            // 
            // txtWriteStartAddress
            // 
            this.txtWriteStartAddress.Location = new System.Drawing.Point(139, 219);
            this.txtWriteStartAddress.Margin = new System.Windows.Forms.Padding(2);
            this.txtWriteStartAddress.Name = "txtWriteStartAddress";
            this.txtWriteStartAddress.Size = new System.Drawing.Size(319, 21);
            this.txtWriteStartAddress.TabIndex = 57;
            this.txtWriteStartAddress.Text = "0";
            this.txtWriteStartAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberU16_KeyPress);
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(9, 224);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(119, 12);
            this.label94.TabIndex = 56;
            this.label94.Text = "Start Write Address";
            // 
            // txtWriteData
            // 
            this.txtWriteData.Location = new System.Drawing.Point(9, 160);
            this.txtWriteData.Margin = new System.Windows.Forms.Padding(2);
            this.txtWriteData.Multiline = true;
            this.txtWriteData.Name = "txtWriteData";
            this.txtWriteData.Size = new System.Drawing.Size(449, 55);
            this.txtWriteData.TabIndex = 55;
            this.txtWriteData.Tag = "write";
            this.txtWriteData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.HexCalLength_KeyPress);
            // 
            // txtWriteMatchData
            // 
            this.txtWriteMatchData.Location = new System.Drawing.Point(9, 77);
            this.txtWriteMatchData.Margin = new System.Windows.Forms.Padding(2);
            this.txtWriteMatchData.Name = "txtWriteMatchData";
            this.txtWriteMatchData.Size = new System.Drawing.Size(449, 21);
            this.txtWriteMatchData.TabIndex = 54;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.rbWriteReserved);
            this.panel4.Controls.Add(this.rbWriteEPC);
            this.panel4.Controls.Add(this.rbWriteUserData);
            this.panel4.Controls.Add(this.rbWriteTID);
            this.panel4.Location = new System.Drawing.Point(8, 134);
            this.panel4.Margin = new System.Windows.Forms.Padding(2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(449, 20);
            this.panel4.TabIndex = 53;
            // 
            // rbWriteReserved
            // 
            this.rbWriteReserved.AutoSize = true;
            this.rbWriteReserved.Location = new System.Drawing.Point(169, 2);
            this.rbWriteReserved.Margin = new System.Windows.Forms.Padding(2);
            this.rbWriteReserved.Name = "rbWriteReserved";
            this.rbWriteReserved.Size = new System.Drawing.Size(71, 16);
            this.rbWriteReserved.TabIndex = 29;
            this.rbWriteReserved.Text = "Reserved";
            this.rbWriteReserved.UseVisualStyleBackColor = true;
            // 
            // rbWriteEPC
            // 
            this.rbWriteEPC.AutoSize = true;
            this.rbWriteEPC.Checked = true;
            this.rbWriteEPC.Location = new System.Drawing.Point(4, 2);
            this.rbWriteEPC.Margin = new System.Windows.Forms.Padding(2);
            this.rbWriteEPC.Name = "rbWriteEPC";
            this.rbWriteEPC.Size = new System.Drawing.Size(41, 16);
            this.rbWriteEPC.TabIndex = 30;
            this.rbWriteEPC.TabStop = true;
            this.rbWriteEPC.Text = "EPC";
            this.rbWriteEPC.UseVisualStyleBackColor = true;
            this.rbWriteEPC.CheckedChanged += new System.EventHandler(this.rbWriteEPC_CheckedChanged);
            // 
            // rbWriteUserData
            // 
            this.rbWriteUserData.AutoSize = true;
            this.rbWriteUserData.Location = new System.Drawing.Point(94, 2);
            this.rbWriteUserData.Margin = new System.Windows.Forms.Padding(2);
            this.rbWriteUserData.Name = "rbWriteUserData";
            this.rbWriteUserData.Size = new System.Drawing.Size(71, 16);
            this.rbWriteUserData.TabIndex = 32;
            this.rbWriteUserData.Text = "Userdata";
            this.rbWriteUserData.UseVisualStyleBackColor = true;
            // 
            // rbWriteTID
            // 
            this.rbWriteTID.AutoSize = true;
            this.rbWriteTID.Location = new System.Drawing.Point(49, 2);
            this.rbWriteTID.Margin = new System.Windows.Forms.Padding(2);
            this.rbWriteTID.Name = "rbWriteTID";
            this.rbWriteTID.Size = new System.Drawing.Size(41, 16);
            this.rbWriteTID.TabIndex = 31;
            this.rbWriteTID.Text = "TID";
            this.rbWriteTID.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel2.Controls.Add(this.rbWriteMatchEPC);
            this.flowLayoutPanel2.Controls.Add(this.rbWriteMatchTID);
            this.flowLayoutPanel2.Controls.Add(this.rbWriteMatchUser);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(9, 52);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(360, 21);
            this.flowLayoutPanel2.TabIndex = 52;
            // 
            // rbWriteMatchEPC
            // 
            this.rbWriteMatchEPC.AutoSize = true;
            this.rbWriteMatchEPC.Checked = true;
            this.rbWriteMatchEPC.Location = new System.Drawing.Point(2, 2);
            this.rbWriteMatchEPC.Margin = new System.Windows.Forms.Padding(2);
            this.rbWriteMatchEPC.Name = "rbWriteMatchEPC";
            this.rbWriteMatchEPC.Size = new System.Drawing.Size(41, 16);
            this.rbWriteMatchEPC.TabIndex = 6;
            this.rbWriteMatchEPC.TabStop = true;
            this.rbWriteMatchEPC.Text = "EPC";
            this.rbWriteMatchEPC.UseVisualStyleBackColor = true;
            this.rbWriteMatchEPC.CheckedChanged += new System.EventHandler(this.rbWriteMatchArea_CheckedChanged);
            // 
            // rbWriteMatchTID
            // 
            this.rbWriteMatchTID.AutoSize = true;
            this.rbWriteMatchTID.Location = new System.Drawing.Point(47, 2);
            this.rbWriteMatchTID.Margin = new System.Windows.Forms.Padding(2);
            this.rbWriteMatchTID.Name = "rbWriteMatchTID";
            this.rbWriteMatchTID.Size = new System.Drawing.Size(41, 16);
            this.rbWriteMatchTID.TabIndex = 4;
            this.rbWriteMatchTID.Text = "TID";
            this.rbWriteMatchTID.UseVisualStyleBackColor = true;
            this.rbWriteMatchTID.CheckedChanged += new System.EventHandler(this.rbWriteMatchArea_CheckedChanged);
            // 
            // rbWriteMatchUser
            // 
            this.rbWriteMatchUser.AutoSize = true;
            this.rbWriteMatchUser.Location = new System.Drawing.Point(92, 2);
            this.rbWriteMatchUser.Margin = new System.Windows.Forms.Padding(2);
            this.rbWriteMatchUser.Name = "rbWriteMatchUser";
            this.rbWriteMatchUser.Size = new System.Drawing.Size(71, 16);
            this.rbWriteMatchUser.TabIndex = 5;
            this.rbWriteMatchUser.Text = "Userdata";
            this.rbWriteMatchUser.UseVisualStyleBackColor = true;
            this.rbWriteMatchUser.CheckedChanged += new System.EventHandler(this.rbWriteMatchArea_CheckedChanged);
            // 
            // txtWriteMatchStartAddress
            // 
            this.txtWriteMatchStartAddress.Location = new System.Drawing.Point(100, 103);
            this.txtWriteMatchStartAddress.Margin = new System.Windows.Forms.Padding(2);
            this.txtWriteMatchStartAddress.MaxLength = 5;
            this.txtWriteMatchStartAddress.Name = "txtWriteMatchStartAddress";
            this.txtWriteMatchStartAddress.Size = new System.Drawing.Size(358, 21);
            this.txtWriteMatchStartAddress.TabIndex = 51;
            this.txtWriteMatchStartAddress.Text = "0";
            this.txtWriteMatchStartAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberU16_KeyPress);
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(9, 107);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(83, 12);
            this.label95.TabIndex = 50;
            this.label95.Text = "Start Address";
            // 
            // cbMatchWrite
            // 
            this.cbMatchWrite.AutoSize = true;
            this.cbMatchWrite.Location = new System.Drawing.Point(9, 24);
            this.cbMatchWrite.Margin = new System.Windows.Forms.Padding(2);
            this.cbMatchWrite.Name = "cbMatchWrite";
            this.cbMatchWrite.Size = new System.Drawing.Size(54, 16);
            this.cbMatchWrite.TabIndex = 49;
            this.cbMatchWrite.Text = "Match";
            this.cbMatchWrite.UseVisualStyleBackColor = true;
            this.cbMatchWrite.CheckedChanged += new System.EventHandler(this.cbMatchWrite_CheckedChanged);
            // 
            // tabPage14
            // 
            this.tabPage14.Controls.Add(this.cmbLockTypes);
            this.tabPage14.Controls.Add(this.label11);
            this.tabPage14.Controls.Add(this.cmbLockArea);
            this.tabPage14.Controls.Add(this.label4);
            this.tabPage14.Controls.Add(this.btnLock);
            this.tabPage14.Controls.Add(this.txtLockPwd);
            this.tabPage14.Controls.Add(this.label96);
            this.tabPage14.Controls.Add(this.txtLockMatchData);
            this.tabPage14.Controls.Add(this.flowLayoutPanel3);
            this.tabPage14.Controls.Add(this.txtLockStartAddress);
            this.tabPage14.Controls.Add(this.label99);
            this.tabPage14.Controls.Add(this.cbLockMatch);
            this.tabPage14.Location = new System.Drawing.Point(4, 4);
            this.tabPage14.Margin = new System.Windows.Forms.Padding(2);
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.Size = new System.Drawing.Size(472, 421);
            this.tabPage14.TabIndex = 2;
            this.tabPage14.Text = "Lock";
            this.tabPage14.UseVisualStyleBackColor = true;
            // 
            // cmbLockTypes
            // 
            this.cmbLockTypes.FormattingEnabled = true;
            this.cmbLockTypes.Items.AddRange(new object[] {
            "Unlock",
            "Lock",
            "Permanent Unlocking",
            "Permanent Locking"});
            this.cmbLockTypes.Location = new System.Drawing.Point(100, 180);
            this.cmbLockTypes.Name = "cmbLockTypes";
            this.cmbLockTypes.Size = new System.Drawing.Size(150, 20);
            this.cmbLockTypes.TabIndex = 72;
            this.cmbLockTypes.SelectedIndexChanged += new System.EventHandler(this.cmbLockTypes_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(9, 184);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(59, 12);
            this.label11.TabIndex = 71;
            this.label11.Text = "Lock Type";
            // 
            // cmbLockArea
            // 
            this.cmbLockArea.FormattingEnabled = true;
            this.cmbLockArea.Items.AddRange(new object[] {
            "Kill",
            "Access",
            "EPC",
            "TID",
            "User"});
            this.cmbLockArea.Location = new System.Drawing.Point(100, 154);
            this.cmbLockArea.Name = "cmbLockArea";
            this.cmbLockArea.Size = new System.Drawing.Size(150, 20);
            this.cmbLockArea.TabIndex = 70;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 158);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 69;
            this.label4.Text = "Lock Area";
            // 
            // btnLock
            // 
            this.btnLock.Font = new System.Drawing.Font("等线", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnLock.Location = new System.Drawing.Point(389, 12);
            this.btnLock.Name = "btnLock";
            this.btnLock.Size = new System.Drawing.Size(69, 32);
            this.btnLock.TabIndex = 67;
            this.btnLock.Text = "UnLock";
            this.btnLock.UseVisualStyleBackColor = true;
            this.btnLock.Click += new System.EventHandler(this.btnLock_Click);
            // 
            // txtLockPwd
            // 
            this.txtLockPwd.Location = new System.Drawing.Point(100, 128);
            this.txtLockPwd.Margin = new System.Windows.Forms.Padding(2);            
            this.txtLockPwd.MaxLength = 8;
            this.txtLockPwd.Name = "txtLockPwd";
            this.txtLockPwd.Size = new System.Drawing.Size(358, 21);
            this.txtLockPwd.TabIndex = 61;
            this.txtLockPwd.Text = "00000000";
            this.txtLockPwd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Hex_KeyPress);
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(9, 132);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(53, 12);
            this.label96.TabIndex = 60;
            this.label96.Text = "Password";
            // 
            // txtLockMatchData
            // 
            this.txtLockMatchData.Location = new System.Drawing.Point(9, 77);
            this.txtLockMatchData.Margin = new System.Windows.Forms.Padding(2);
            this.txtLockMatchData.Name = "txtLockMatchData";
            this.txtLockMatchData.Size = new System.Drawing.Size(449, 21);
            this.txtLockMatchData.TabIndex = 54;

            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel3.Controls.Add(this.rbLockMatchEPC);
            this.flowLayoutPanel3.Controls.Add(this.rbLockMatchTID);
            this.flowLayoutPanel3.Controls.Add(this.rbLockMatchUserData);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(9, 52);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(363, 21);
            this.flowLayoutPanel3.TabIndex = 52;
            // 
            // rbLockMatchEPC
            // 
            this.rbLockMatchEPC.AutoSize = true;
            this.rbLockMatchEPC.Checked = true;
            this.rbLockMatchEPC.Location = new System.Drawing.Point(2, 2);
            this.rbLockMatchEPC.Margin = new System.Windows.Forms.Padding(2);
            this.rbLockMatchEPC.Name = "rbLockMatchEPC";
            this.rbLockMatchEPC.Size = new System.Drawing.Size(41, 16);
            this.rbLockMatchEPC.TabIndex = 6;
            this.rbLockMatchEPC.TabStop = true;
            this.rbLockMatchEPC.Text = "EPC";
            this.rbLockMatchEPC.UseVisualStyleBackColor = true;
            this.rbLockMatchEPC.CheckedChanged += new System.EventHandler(this.rbLockMatchArea_CheckedChanged);
            // 
            // rbLockMatchTID
            // 
            this.rbLockMatchTID.AutoSize = true;
            this.rbLockMatchTID.Location = new System.Drawing.Point(47, 2);
            this.rbLockMatchTID.Margin = new System.Windows.Forms.Padding(2);
            this.rbLockMatchTID.Name = "rbLockMatchTID";
            this.rbLockMatchTID.Size = new System.Drawing.Size(41, 16);
            this.rbLockMatchTID.TabIndex = 4;
            this.rbLockMatchTID.Text = "TID";
            this.rbLockMatchTID.UseVisualStyleBackColor = true;
            this.rbLockMatchTID.CheckedChanged += new System.EventHandler(this.rbLockMatchArea_CheckedChanged);
            // 
            // rbLockMatchUserData
            // 
            this.rbLockMatchUserData.AutoSize = true;
            this.rbLockMatchUserData.Location = new System.Drawing.Point(92, 2);
            this.rbLockMatchUserData.Margin = new System.Windows.Forms.Padding(2);
            this.rbLockMatchUserData.Name = "rbLockMatchUserData";
            this.rbLockMatchUserData.Size = new System.Drawing.Size(71, 16);
            this.rbLockMatchUserData.TabIndex = 5;
            this.rbLockMatchUserData.Text = "Userdata";
            this.rbLockMatchUserData.UseVisualStyleBackColor = true;
            this.rbLockMatchUserData.CheckedChanged += new System.EventHandler(this.rbLockMatchArea_CheckedChanged);
            // 
            // txtLockStartAddress
            // 
            this.txtLockStartAddress.Location = new System.Drawing.Point(100, 103);
            this.txtLockStartAddress.Margin = new System.Windows.Forms.Padding(2);
            this.txtLockStartAddress.MaxLength = 5;
            this.txtLockStartAddress.Name = "txtLockStartAddress";
            this.txtLockStartAddress.Size = new System.Drawing.Size(358, 21);
            this.txtLockStartAddress.TabIndex = 51;
            this.txtLockStartAddress.Text = "2";
            this.txtLockStartAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberU16_KeyPress);
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(9, 107);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(83, 12);
            this.label99.TabIndex = 50;
            this.label99.Text = "Start Address";
            // 
            // cbLockMatch
            // 
            this.cbLockMatch.AutoSize = true;
            this.cbLockMatch.Location = new System.Drawing.Point(9, 24);
            this.cbLockMatch.Margin = new System.Windows.Forms.Padding(2);
            this.cbLockMatch.Name = "cbLockMatch";
            this.cbLockMatch.Size = new System.Drawing.Size(54, 16);
            this.cbLockMatch.TabIndex = 49;
            this.cbLockMatch.Text = "Match";
            this.cbLockMatch.UseVisualStyleBackColor = true;
            this.cbLockMatch.CheckedChanged += new System.EventHandler(this.ckLockMatch_CheckedChanged);
            // 
            // tabPage15
            // 
            this.tabPage15.Controls.Add(this.btnKill);
            this.tabPage15.Controls.Add(this.txtKillPwd);
            this.tabPage15.Controls.Add(this.label100);
            this.tabPage15.Controls.Add(this.txtKillMatchData);
            this.tabPage15.Controls.Add(this.flowLayoutPanel4);
            this.tabPage15.Controls.Add(this.txtKillStartAddress);
            this.tabPage15.Controls.Add(this.label103);
            this.tabPage15.Controls.Add(this.cbKillMatch);
            this.tabPage15.Location = new System.Drawing.Point(4, 4);
            this.tabPage15.Margin = new System.Windows.Forms.Padding(2);
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.Size = new System.Drawing.Size(472, 421);
            this.tabPage15.TabIndex = 3;
            this.tabPage15.Text = "Kill";
            this.tabPage15.UseVisualStyleBackColor = true;
            // 
            // btnKill
            // 
            this.btnKill.Font = new System.Drawing.Font("等线", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnKill.Location = new System.Drawing.Point(389, 12);
            this.btnKill.Name = "btnKill";
            this.btnKill.Size = new System.Drawing.Size(69, 32);
            this.btnKill.TabIndex = 67;
            this.btnKill.Text = "Kill";
            this.btnKill.UseVisualStyleBackColor = true;
            this.btnKill.Click += new System.EventHandler(this.btnKill_Click_1);
            // 
            // txtKillPwd
            // 
            this.txtKillPwd.Location = new System.Drawing.Point(100, 128);
            this.txtKillPwd.Margin = new System.Windows.Forms.Padding(2);
            this.txtKillPwd.MaxLength = 8;
            this.txtKillPwd.Name = "txtKillPwd";
            this.txtKillPwd.Size = new System.Drawing.Size(358, 21);
            this.txtKillPwd.TabIndex = 61;
            this.txtKillPwd.Text = "00000000";
            this.txtKillPwd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Hex_KeyPress);
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(9, 132);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(53, 12);
            this.label100.TabIndex = 60;
            this.label100.Text = "Password";
            // 
            // txtKillMatchData
            // 
            this.txtKillMatchData.Location = new System.Drawing.Point(9, 77);
            this.txtKillMatchData.Margin = new System.Windows.Forms.Padding(2);
            this.txtKillMatchData.Name = "txtKillMatchData";
            this.txtKillMatchData.Size = new System.Drawing.Size(449, 21);
            this.txtKillMatchData.TabIndex = 54;

            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel4.Controls.Add(this.rbKillMatchEPC);
            this.flowLayoutPanel4.Controls.Add(this.rbKillMatchTID);
            this.flowLayoutPanel4.Controls.Add(this.rbKillMatchUserData);
            this.flowLayoutPanel4.Location = new System.Drawing.Point(9, 52);
            this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(2);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(348, 21);
            this.flowLayoutPanel4.TabIndex = 52;
            // 
            // rbKillMatchEPC
            // 
            this.rbKillMatchEPC.AutoSize = true;
            this.rbKillMatchEPC.Checked = true;
            this.rbKillMatchEPC.Location = new System.Drawing.Point(2, 2);
            this.rbKillMatchEPC.Margin = new System.Windows.Forms.Padding(2);
            this.rbKillMatchEPC.Name = "rbKillMatchEPC";
            this.rbKillMatchEPC.Size = new System.Drawing.Size(41, 16);
            this.rbKillMatchEPC.TabIndex = 6;
            this.rbKillMatchEPC.TabStop = true;
            this.rbKillMatchEPC.Text = "EPC";
            this.rbKillMatchEPC.UseVisualStyleBackColor = true;
            this.rbKillMatchEPC.CheckedChanged += new System.EventHandler(this.rbKillMatchArea_CheckedChanged);
            // 
            // rbKillMatchTID
            // 
            this.rbKillMatchTID.AutoSize = true;
            this.rbKillMatchTID.Location = new System.Drawing.Point(47, 2);
            this.rbKillMatchTID.Margin = new System.Windows.Forms.Padding(2);
            this.rbKillMatchTID.Name = "rbKillMatchTID";
            this.rbKillMatchTID.Size = new System.Drawing.Size(41, 16);
            this.rbKillMatchTID.TabIndex = 4;
            this.rbKillMatchTID.Text = "TID";
            this.rbKillMatchTID.UseVisualStyleBackColor = true;
            this.rbKillMatchTID.CheckedChanged += new System.EventHandler(this.rbKillMatchArea_CheckedChanged);
            // 
            // rbKillMatchUserData
            // 
            this.rbKillMatchUserData.AutoSize = true;
            this.rbKillMatchUserData.Location = new System.Drawing.Point(92, 2);
            this.rbKillMatchUserData.Margin = new System.Windows.Forms.Padding(2);
            this.rbKillMatchUserData.Name = "rbKillMatchUserData";
            this.rbKillMatchUserData.Size = new System.Drawing.Size(71, 16);
            this.rbKillMatchUserData.TabIndex = 5;
            this.rbKillMatchUserData.Text = "Userdata";
            this.rbKillMatchUserData.UseVisualStyleBackColor = true;
            this.rbKillMatchUserData.CheckedChanged += new System.EventHandler(this.rbKillMatchArea_CheckedChanged);
            // 
            // txtKillStartAddress
            // 
            this.txtKillStartAddress.Location = new System.Drawing.Point(100, 103);
            this.txtKillStartAddress.Margin = new System.Windows.Forms.Padding(2);
            this.txtKillStartAddress.Name = "txtKillStartAddress";
            this.txtKillStartAddress.Size = new System.Drawing.Size(358, 21);
            this.txtKillStartAddress.TabIndex = 51;
            this.txtKillStartAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberU16_KeyPress);
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(9, 107);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(83, 12);
            this.label103.TabIndex = 50;
            this.label103.Text = "Start Address";
            // 
            // cbKillMatch
            // 
            this.cbKillMatch.AutoSize = true;
            this.cbKillMatch.Location = new System.Drawing.Point(9, 24);
            this.cbKillMatch.Margin = new System.Windows.Forms.Padding(2);
            this.cbKillMatch.Name = "cbKillMatch";
            this.cbKillMatch.Size = new System.Drawing.Size(54, 16);
            this.cbKillMatch.TabIndex = 49;
            this.cbKillMatch.Text = "Match";
            this.cbKillMatch.UseVisualStyleBackColor = true;
            this.cbKillMatch.CheckedChanged += new System.EventHandler(this.cbKillMatch_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.Devmes);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(543, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(721, 199);
            this.panel3.TabIndex = 60;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = global::AsReaderP52N_Demo.Properties.Resources.asreader_logo_fix_cs5_02;
            this.pictureBox1.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.InitialImage")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(180, 199);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 61;
            this.pictureBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.TcpServerIP);
            this.groupBox2.Controls.Add(this.btnTCPDiscServer);
            this.groupBox2.Controls.Add(this.btnTcpServer);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.TcpServerPort);
            this.groupBox2.Controls.Add(this.label38);
            this.groupBox2.Location = new System.Drawing.Point(6, 187);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(534, 40);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "TcpServer";
            this.groupBox2.Visible = false;
            // 
            // TcpServerIP
            // 
            this.TcpServerIP.Location = new System.Drawing.Point(239, 13);
            this.TcpServerIP.Name = "TcpServerIP";
            this.TcpServerIP.Size = new System.Drawing.Size(119, 21);
            this.TcpServerIP.TabIndex = 3;
            this.TcpServerIP.TabStop = false;
            // 
            // btnTCPDiscServer
            // 
            this.btnTCPDiscServer.Font = new System.Drawing.Font("黑体", 9.5F);
            this.btnTCPDiscServer.Location = new System.Drawing.Point(444, 12);
            this.btnTCPDiscServer.Name = "btnTCPDiscServer";
            this.btnTCPDiscServer.Size = new System.Drawing.Size(85, 23);
            this.btnTCPDiscServer.TabIndex = 1;
            this.btnTCPDiscServer.Text = "DisConnect";
            this.btnTCPDiscServer.UseVisualStyleBackColor = true;
            this.btnTCPDiscServer.Click += new System.EventHandler(this.btnTCPDiscServer_Click);
            // 
            // btnTcpServer
            // 
            this.btnTcpServer.Font = new System.Drawing.Font("黑体", 9.5F);
            this.btnTcpServer.Location = new System.Drawing.Point(364, 12);
            this.btnTcpServer.Name = "btnTcpServer";
            this.btnTcpServer.Size = new System.Drawing.Size(75, 23);
            this.btnTcpServer.TabIndex = 0;
            this.btnTcpServer.Text = "Connect";
            this.btnTcpServer.UseVisualStyleBackColor = true;
            this.btnTcpServer.Click += new System.EventHandler(this.btnTcpServer_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(169, 17);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(65, 12);
            this.label25.TabIndex = 2;
            this.label25.Text = "IP Address";
            // 
            // TcpServerPort
            // 
            this.TcpServerPort.Location = new System.Drawing.Point(71, 13);
            this.TcpServerPort.Name = "TcpServerPort";
            this.TcpServerPort.Size = new System.Drawing.Size(90, 21);
            this.TcpServerPort.TabIndex = 1;
            this.TcpServerPort.TabStop = false;
            this.TcpServerPort.Text = "8160";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(11, 17);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(29, 12);
            this.label38.TabIndex = 0;
            this.label38.Text = "Port";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.panel7);
            this.panel5.Controls.Add(this.panel3);
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1264, 199);
            this.panel5.TabIndex = 62;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Transparent;
            this.panel7.Controls.Add(this.pictureBox1);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel7.Location = new System.Drawing.Point(1084, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(180, 199);
            this.panel7.TabIndex = 1;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Transparent;
            this.panel6.Controls.Add(this.grpRS232);
            this.panel6.Controls.Add(this.groupBox2);
            this.panel6.Controls.Add(this.grpTCP);
            this.panel6.Controls.Add(this.grpRS485);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(543, 199);
            this.panel6.TabIndex = 0;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.tabSettings);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel8.Location = new System.Drawing.Point(0, 199);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(498, 482);
            this.panel8.TabIndex = 63;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.Transparent;
            this.panel9.Controls.Add(this.tabInventory);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(498, 199);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(766, 482);
            this.panel9.TabIndex = 64;
            // 
            // AsReaderP52NDemo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1264, 681);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel5);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1278, 720);
            this.Name = "AsReaderP52NDemo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "AsReaderP52N Demo 1.3.0";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AsReaderP52N_Demo_FormClosing);
            this.Load += new System.EventHandler(this.AsReaderP52N_Demo_Load);
            this.grpRS232.ResumeLayout(false);
            this.grpRS232.PerformLayout();
            this.gbRegion.ResumeLayout(false);
            this.gbRegion.PerformLayout();
            this.grpTCP.ResumeLayout(false);
            this.grpTCP.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTags)).EndInit();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.gbIvtDataArea.ResumeLayout(false);
            this.gbIvtDataArea.PerformLayout();
            this.gbIvtType.ResumeLayout(false);
            this.gbIvtType.PerformLayout();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.tabInventory.ResumeLayout(false);
            this.grpRS485.ResumeLayout(false);
            this.grpRS485.PerformLayout();
            this.tabSettings.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabDeviceSettings.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.groupBox19.ResumeLayout(false);
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabRFID.ResumeLayout(false);
            this.tabPage13.ResumeLayout(false);
            this.groupBox29.ResumeLayout(false);
            this.groupBox29.PerformLayout();
            this.groupBox28.ResumeLayout(false);
            this.groupBox28.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.groupBox27.ResumeLayout(false);
            this.groupBox27.PerformLayout();
            this.groupBox26.ResumeLayout(false);
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            this.groupBox43.ResumeLayout(false);
            this.groupBox43.PerformLayout();
            this.tabRFIDBase1.ResumeLayout(false);
            this.groupBox30.ResumeLayout(false);
            this.groupBox30.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            this.tabPage10.PerformLayout();
            this.groupBox31.ResumeLayout(false);
            this.groupBox31.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabOperate.ResumeLayout(false);
            this.tabPage11.ResumeLayout(false);
            this.tabPage11.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tabPage12.ResumeLayout(false);
            this.tabPage12.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.tabPage14.ResumeLayout(false);
            this.tabPage14.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.tabPage15.ResumeLayout(false);
            this.tabPage15.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
