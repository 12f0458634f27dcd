namespace AsReaderP52N_Demo
{
    using System;
    using System.Windows.Forms;

    public partial class AsReaderP52NDemo : Form
    {
        /// <summary>
        /// Lays out the GPO outputs, the EAS page and the RFID settings pages, and wires their
        /// handlers.
        /// </summary>
        private void InitializeComponentPart3()
        {
            // 
            // cbGPO1
            // 
            this.cbGPO1.AutoSize = true;
            this.cbGPO1.Location = new System.Drawing.Point(8, 22);
            this.cbGPO1.Name = "cbGPO1";
            this.cbGPO1.Size = new System.Drawing.Size(48, 16);
            this.cbGPO1.TabIndex = 0;
            this.cbGPO1.Text = "GPO1";
            this.cbGPO1.UseVisualStyleBackColor = true;
            // 
            // cmbGPO1
            // 
            this.cmbGPO1.FormattingEnabled = true;
            this.cmbGPO1.Items.AddRange(new object[] {
            "Low",
            "High"});
            this.cmbGPO1.Location = new System.Drawing.Point(60, 20);
            this.cmbGPO1.Name = "cmbGPO1";
            this.cmbGPO1.Size = new System.Drawing.Size(45, 20);
            this.cmbGPO1.TabIndex = 1;
            // 
            // cbGPO2
            // 
            this.cbGPO2.AutoSize = true;
            this.cbGPO2.Location = new System.Drawing.Point(123, 22);
            this.cbGPO2.Name = "cbGPO2";
            this.cbGPO2.Size = new System.Drawing.Size(48, 16);
            this.cbGPO2.TabIndex = 2;
            this.cbGPO2.Text = "GPO2";
            this.cbGPO2.UseVisualStyleBackColor = true;
            // 
            // cmbGPO2
            // 
            this.cmbGPO2.FormattingEnabled = true;
            this.cmbGPO2.Items.AddRange(new object[] {
            "Low",
            "High"});
            this.cmbGPO2.Location = new System.Drawing.Point(175, 20);
            this.cmbGPO2.Name = "cmbGPO2";
            this.cmbGPO2.Size = new System.Drawing.Size(45, 20);
            this.cmbGPO2.TabIndex = 3;
            // 
            // cbGPO3
            // 
            this.cbGPO3.AutoSize = true;
            this.cbGPO3.Location = new System.Drawing.Point(8, 45);
            this.cbGPO3.Name = "cbGPO3";
            this.cbGPO3.Size = new System.Drawing.Size(48, 16);
            this.cbGPO3.TabIndex = 4;
            this.cbGPO3.Text = "GPO3";
            this.cbGPO3.UseVisualStyleBackColor = true;
            // 
            // cmbGPO3
            // 
            this.cmbGPO3.FormattingEnabled = true;
            this.cmbGPO3.Items.AddRange(new object[] {
            "Low",
            "High"});
            this.cmbGPO3.Location = new System.Drawing.Point(60, 43);
            this.cmbGPO3.Name = "cmbGPO3";
            this.cmbGPO3.Size = new System.Drawing.Size(45, 20);
            this.cmbGPO3.TabIndex = 5;
            // 
            // cbGPO4
            // 
            this.cbGPO4.AutoSize = true;
            this.cbGPO4.Location = new System.Drawing.Point(123, 45);
            this.cbGPO4.Name = "cbGPO4";
            this.cbGPO4.Size = new System.Drawing.Size(48, 16);
            this.cbGPO4.TabIndex = 6;
            this.cbGPO4.Text = "GPO4";
            this.cbGPO4.UseVisualStyleBackColor = true;
            // 
            // cmbGPO4
            // 
            this.cmbGPO4.FormattingEnabled = true;
            this.cmbGPO4.Items.AddRange(new object[] {
            "Low",
            "High"});
            this.cmbGPO4.Location = new System.Drawing.Point(175, 43);
            this.cmbGPO4.Name = "cmbGPO4";
            this.cmbGPO4.Size = new System.Drawing.Size(45, 20);
            this.cmbGPO4.TabIndex = 7;
            // 
            // cbGPO5
            // 
            this.cbGPO5.AutoSize = true;
            this.cbGPO5.Location = new System.Drawing.Point(8, 68);
            this.cbGPO5.Name = "cbGPO5";
            this.cbGPO5.Size = new System.Drawing.Size(48, 16);
            this.cbGPO5.TabIndex = 8;
            this.cbGPO5.Text = "GPO5";
            this.cbGPO5.UseVisualStyleBackColor = true;
            // 
            // cmbGPO5
            // 
            this.cmbGPO5.FormattingEnabled = true;
            this.cmbGPO5.Items.AddRange(new object[] {
            "Low",
            "High"});
            this.cmbGPO5.Location = new System.Drawing.Point(60, 66);
            this.cmbGPO5.Name = "cmbGPO5";
            this.cmbGPO5.Size = new System.Drawing.Size(45, 20);
            this.cmbGPO5.TabIndex = 9;
            // 
            // cbGPO6
            // 
            this.cbGPO6.AutoSize = true;
            this.cbGPO6.Location = new System.Drawing.Point(123, 68);
            this.cbGPO6.Name = "cbGPO6";
            this.cbGPO6.Size = new System.Drawing.Size(48, 16);
            this.cbGPO6.TabIndex = 10;
            this.cbGPO6.Text = "GPO6";
            this.cbGPO6.UseVisualStyleBackColor = true;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.groupBox20);
            this.tabPage8.Location = new System.Drawing.Point(4, 4);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(472, 421);
            this.tabPage8.TabIndex = 11;
            this.tabPage8.Text = "EAS";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.label56);
            this.groupBox20.Controls.Add(this.cmbEasOnOff);
            this.groupBox20.Controls.Add(this.label57);
            this.groupBox20.Controls.Add(this.cmbMatchArea);
            this.groupBox20.Controls.Add(this.label64);
            this.groupBox20.Controls.Add(this.txtMatchStart);
            this.groupBox20.Controls.Add(this.label65);
            this.groupBox20.Controls.Add(this.txtMatchData);
            this.groupBox20.Controls.Add(this.label66);
            this.groupBox20.Controls.Add(this.txtEasMask);
            this.groupBox20.Controls.Add(this.groupBox22);
            this.groupBox20.Controls.Add(this.groupBox21);
            this.groupBox20.Controls.Add(this.btnGetEAS);
            this.groupBox20.Controls.Add(this.btnSetEAS);
            this.groupBox20.TabStop = false;
            this.groupBox20.Location = new System.Drawing.Point(6, 6);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(460, 340);
            this.groupBox20.TabIndex = 12;
            this.groupBox20.Text = "EAS";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(12, 24);
            this.label56.Name = "label56";
            this.label56.TabIndex = 13;
            this.label56.Text = "Alarm";
            // 
            // cmbEasOnOff
            // 
            this.cmbEasOnOff.Location = new System.Drawing.Point(90, 20);
            this.cmbEasOnOff.Name = "cmbEasOnOff";
            this.cmbEasOnOff.Size = new System.Drawing.Size(100, 20);
            this.cmbEasOnOff.TabIndex = 14;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(230, 24);
            this.label57.Name = "label57";
            this.label57.TabIndex = 15;
            this.label57.Text = "Match Area";
            // 
            // cmbMatchArea
            // 
            this.cmbMatchArea.Location = new System.Drawing.Point(320, 20);
            this.cmbMatchArea.Name = "cmbMatchArea";
            this.cmbMatchArea.Size = new System.Drawing.Size(120, 20);
            this.cmbMatchArea.TabIndex = 16;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(12, 52);
            this.label64.Name = "label64";
            this.label64.TabIndex = 17;
            this.label64.Text = "Match Start";
            // 
            // txtMatchStart
            // 
            this.txtMatchStart.Location = new System.Drawing.Point(90, 48);
            this.txtMatchStart.Name = "txtMatchStart";
            this.txtMatchStart.Size = new System.Drawing.Size(100, 21);
            this.txtMatchStart.TabIndex = 18;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(12, 80);
            this.label65.Name = "label65";
            this.label65.TabIndex = 19;
            this.label65.Text = "Match Data";
            // 
            // txtMatchData
            // 
            this.txtMatchData.Location = new System.Drawing.Point(90, 76);
            this.txtMatchData.Name = "txtMatchData";
            this.txtMatchData.Size = new System.Drawing.Size(350, 21);
            this.txtMatchData.TabIndex = 20;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(12, 108);
            this.label66.Name = "label66";
            this.label66.TabIndex = 21;
            this.label66.Text = "Mask";
            // 
            // txtEasMask
            // 
            this.txtEasMask.Location = new System.Drawing.Point(90, 104);
            this.txtEasMask.Name = "txtEasMask";
            this.txtEasMask.Size = new System.Drawing.Size(350, 21);
            this.txtEasMask.TabIndex = 22;
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.ckMGPO1);
            this.groupBox22.Controls.Add(this.cmbMGPO1);
            this.groupBox22.Controls.Add(this.ckMGPO2);
            this.groupBox22.Controls.Add(this.cmbMGPO2);
            this.groupBox22.Controls.Add(this.ckMGPO3);
            this.groupBox22.Controls.Add(this.cmbMGPO3);
            this.groupBox22.Controls.Add(this.ckMGPO4);
            this.groupBox22.Controls.Add(this.cmbMGPO4);
            this.groupBox22.Controls.Add(this.label54);
            this.groupBox22.Controls.Add(this.txtEASMKeepTimes);
            this.groupBox22.TabStop = false;
            this.groupBox22.Location = new System.Drawing.Point(12, 135);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(212, 160);
            this.groupBox22.TabIndex = 23;
            this.groupBox22.Text = "Matched Action";
            // 
            // ckMGPO1
            // 
            this.ckMGPO1.AutoSize = true;
            this.ckMGPO1.Location = new System.Drawing.Point(12, 24);
            this.ckMGPO1.Name = "ckMGPO1";
            this.ckMGPO1.Size = new System.Drawing.Size(48, 16);
            this.ckMGPO1.TabIndex = 24;
            this.ckMGPO1.Text = "GPO1";
            this.ckMGPO1.UseVisualStyleBackColor = true;
            this.ckMGPO1.CheckedChanged += new System.EventHandler(this.ckEasGPO_CheckedChanged);
            // 
            // cmbMGPO1
            // 
            this.cmbMGPO1.FormattingEnabled = true;
            this.cmbMGPO1.Items.AddRange(new object[] {
            "Low",
            "High"});
            this.cmbMGPO1.Location = new System.Drawing.Point(80, 20);
            this.cmbMGPO1.Name = "cmbMGPO1";
            this.cmbMGPO1.Size = new System.Drawing.Size(60, 20);
            this.cmbMGPO1.TabIndex = 25;
            // 
            // ckMGPO2
            // 
            this.ckMGPO2.AutoSize = true;
            this.ckMGPO2.Location = new System.Drawing.Point(12, 50);
            this.ckMGPO2.Name = "ckMGPO2";
            this.ckMGPO2.Size = new System.Drawing.Size(48, 16);
            this.ckMGPO2.TabIndex = 26;
            this.ckMGPO2.Text = "GPO2";
            this.ckMGPO2.UseVisualStyleBackColor = true;
            this.ckMGPO2.CheckedChanged += new System.EventHandler(this.ckEasGPO_CheckedChanged);
            // 
            // cmbMGPO2
            // 
            this.cmbMGPO2.FormattingEnabled = true;
            this.cmbMGPO2.Items.AddRange(new object[] {
            "Low",
            "High"});
            this.cmbMGPO2.Location = new System.Drawing.Point(80, 46);
            this.cmbMGPO2.Name = "cmbMGPO2";
            this.cmbMGPO2.Size = new System.Drawing.Size(60, 20);
            this.cmbMGPO2.TabIndex = 27;
            // 
            // ckMGPO3
            // 
            this.ckMGPO3.AutoSize = true;
            this.ckMGPO3.Location = new System.Drawing.Point(12, 76);
            this.ckMGPO3.Name = "ckMGPO3";
            this.ckMGPO3.Size = new System.Drawing.Size(48, 16);
            this.ckMGPO3.TabIndex = 28;
            this.ckMGPO3.Text = "GPO3";
            this.ckMGPO3.UseVisualStyleBackColor = true;
            this.ckMGPO3.CheckedChanged += new System.EventHandler(this.ckEasGPO_CheckedChanged);
            // 
            // cmbMGPO3
            // 
            this.cmbMGPO3.FormattingEnabled = true;
            this.cmbMGPO3.Items.AddRange(new object[] {
            "Low",
            "High"});
            this.cmbMGPO3.Location = new System.Drawing.Point(80, 72);
            this.cmbMGPO3.Name = "cmbMGPO3";
            this.cmbMGPO3.Size = new System.Drawing.Size(60, 20);
            this.cmbMGPO3.TabIndex = 29;
            // 
            // ckMGPO4
            // 
            this.ckMGPO4.AutoSize = true;
            this.ckMGPO4.Location = new System.Drawing.Point(12, 102);
            this.ckMGPO4.Name = "ckMGPO4";
            this.ckMGPO4.Size = new System.Drawing.Size(48, 16);
            this.ckMGPO4.TabIndex = 30;
            this.ckMGPO4.Text = "GPO4";
            this.ckMGPO4.UseVisualStyleBackColor = true;
            this.ckMGPO4.CheckedChanged += new System.EventHandler(this.ckEasGPO_CheckedChanged);
            // 
            // cmbMGPO4
            // 
            this.cmbMGPO4.FormattingEnabled = true;
            this.cmbMGPO4.Items.AddRange(new object[] {
            "Low",
            "High"});
            this.cmbMGPO4.Location = new System.Drawing.Point(80, 98);
            this.cmbMGPO4.Name = "cmbMGPO4";
            this.cmbMGPO4.Size = new System.Drawing.Size(60, 20);
            this.cmbMGPO4.TabIndex = 31;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(12, 128);
            this.label54.Name = "label54";
            this.label54.TabIndex = 32;
            this.label54.Text = "Keep Time";
            // 
            // txtEASMKeepTimes
            // 
            this.txtEASMKeepTimes.Location = new System.Drawing.Point(80, 124);
            this.txtEASMKeepTimes.Name = "txtEASMKeepTimes";
            this.txtEASMKeepTimes.Size = new System.Drawing.Size(60, 21);
            this.txtEASMKeepTimes.TabIndex = 33;
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.ckUnMGPO1);
            this.groupBox21.Controls.Add(this.cmbUnMGPO1);
            this.groupBox21.Controls.Add(this.ckUnMGPO2);
            this.groupBox21.Controls.Add(this.cmbUnMGPO2);
            this.groupBox21.Controls.Add(this.ckUnMGPO3);
            this.groupBox21.Controls.Add(this.cmbUnMGPO3);
            this.groupBox21.Controls.Add(this.ckUnMGPO4);
            this.groupBox21.Controls.Add(this.cmbUnMGPO4);
            this.groupBox21.Controls.Add(this.label55);
            this.groupBox21.Controls.Add(this.txtEASUnMKeepTimes);
            this.groupBox21.TabStop = false;
            this.groupBox21.Location = new System.Drawing.Point(236, 135);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(212, 160);
            this.groupBox21.TabIndex = 34;
            this.groupBox21.Text = "Unmatched Action";
            // 
            // ckUnMGPO1
            // 
            this.ckUnMGPO1.AutoSize = true;
            this.ckUnMGPO1.Location = new System.Drawing.Point(12, 24);
            this.ckUnMGPO1.Name = "ckUnMGPO1";
            this.ckUnMGPO1.Size = new System.Drawing.Size(48, 16);
            this.ckUnMGPO1.TabIndex = 35;
            this.ckUnMGPO1.Text = "GPO1";
            this.ckUnMGPO1.UseVisualStyleBackColor = true;
            this.ckUnMGPO1.CheckedChanged += new System.EventHandler(this.ckEasGPO_CheckedChanged);
            // 
            // cmbUnMGPO1
            // 
            this.cmbUnMGPO1.FormattingEnabled = true;
            this.cmbUnMGPO1.Items.AddRange(new object[] {
            "Low",
            "High"});
            this.cmbUnMGPO1.Location = new System.Drawing.Point(80, 20);
            this.cmbUnMGPO1.Name = "cmbUnMGPO1";
            this.cmbUnMGPO1.Size = new System.Drawing.Size(60, 20);
            this.cmbUnMGPO1.TabIndex = 36;
            // 
            // ckUnMGPO2
            // 
            this.ckUnMGPO2.AutoSize = true;
            this.ckUnMGPO2.Location = new System.Drawing.Point(12, 50);
            this.ckUnMGPO2.Name = "ckUnMGPO2";
            this.ckUnMGPO2.Size = new System.Drawing.Size(48, 16);
            this.ckUnMGPO2.TabIndex = 37;
            this.ckUnMGPO2.Text = "GPO2";
            this.ckUnMGPO2.UseVisualStyleBackColor = true;
            this.ckUnMGPO2.CheckedChanged += new System.EventHandler(this.ckEasGPO_CheckedChanged);
            // 
            // cmbUnMGPO2
            // 
            this.cmbUnMGPO2.FormattingEnabled = true;
            this.cmbUnMGPO2.Items.AddRange(new object[] {
            "Low",
            "High"});
            this.cmbUnMGPO2.Location = new System.Drawing.Point(80, 46);
            this.cmbUnMGPO2.Name = "cmbUnMGPO2";
            this.cmbUnMGPO2.Size = new System.Drawing.Size(60, 20);
            this.cmbUnMGPO2.TabIndex = 38;
            // 
            // ckUnMGPO3
            // 
            this.ckUnMGPO3.AutoSize = true;
            this.ckUnMGPO3.Location = new System.Drawing.Point(12, 76);
            this.ckUnMGPO3.Name = "ckUnMGPO3";
            this.ckUnMGPO3.Size = new System.Drawing.Size(48, 16);
            this.ckUnMGPO3.TabIndex = 39;
            this.ckUnMGPO3.Text = "GPO3";
            this.ckUnMGPO3.UseVisualStyleBackColor = true;
            this.ckUnMGPO3.CheckedChanged += new System.EventHandler(this.ckEasGPO_CheckedChanged);
            // 
            // cmbUnMGPO3
            // 
            this.cmbUnMGPO3.FormattingEnabled = true;
            this.cmbUnMGPO3.Items.AddRange(new object[] {
            "Low",
            "High"});
            this.cmbUnMGPO3.Location = new System.Drawing.Point(80, 72);
            this.cmbUnMGPO3.Name = "cmbUnMGPO3";
            this.cmbUnMGPO3.Size = new System.Drawing.Size(60, 20);
            this.cmbUnMGPO3.TabIndex = 40;
            // 
            // ckUnMGPO4
            // 
            this.ckUnMGPO4.AutoSize = true;
            this.ckUnMGPO4.Location = new System.Drawing.Point(12, 102);
            this.ckUnMGPO4.Name = "ckUnMGPO4";
            this.ckUnMGPO4.Size = new System.Drawing.Size(48, 16);
            this.ckUnMGPO4.TabIndex = 41;
            this.ckUnMGPO4.Text = "GPO4";
            this.ckUnMGPO4.UseVisualStyleBackColor = true;
            this.ckUnMGPO4.CheckedChanged += new System.EventHandler(this.ckEasGPO_CheckedChanged);
            // 
            // cmbUnMGPO4
            // 
            this.cmbUnMGPO4.FormattingEnabled = true;
            this.cmbUnMGPO4.Items.AddRange(new object[] {
            "Low",
            "High"});
            this.cmbUnMGPO4.Location = new System.Drawing.Point(80, 98);
            this.cmbUnMGPO4.Name = "cmbUnMGPO4";
            this.cmbUnMGPO4.Size = new System.Drawing.Size(60, 20);
            this.cmbUnMGPO4.TabIndex = 42;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(12, 128);
            this.label55.Name = "label55";
            this.label55.TabIndex = 43;
            this.label55.Text = "Keep Time";
            // 
            // txtEASUnMKeepTimes
            // 
            this.txtEASUnMKeepTimes.Location = new System.Drawing.Point(80, 124);
            this.txtEASUnMKeepTimes.Name = "txtEASUnMKeepTimes";
            this.txtEASUnMKeepTimes.Size = new System.Drawing.Size(60, 21);
            this.txtEASUnMKeepTimes.TabIndex = 44;
            // 
            // btnGetEAS
            // 
            this.btnGetEAS.Font = new System.Drawing.Font("黑体", 9.5F);
            this.btnGetEAS.Location = new System.Drawing.Point(366, 306);
            this.btnGetEAS.Name = "btnGetEAS";
            this.btnGetEAS.Size = new System.Drawing.Size(39, 23);
            this.btnGetEAS.TabIndex = 45;
            this.btnGetEAS.Text = "Get";
            this.btnGetEAS.UseVisualStyleBackColor = true;
            this.btnGetEAS.Click += new System.EventHandler(this.btnGetEAS_Click);
            // 
            // btnSetEAS
            // 
            this.btnSetEAS.Font = new System.Drawing.Font("黑体", 9.5F);
            this.btnSetEAS.Location = new System.Drawing.Point(411, 306);
            this.btnSetEAS.Name = "btnSetEAS";
            this.btnSetEAS.Size = new System.Drawing.Size(39, 23);
            this.btnSetEAS.TabIndex = 46;
            this.btnSetEAS.Text = "Set";
            this.btnSetEAS.UseVisualStyleBackColor = true;
            this.btnSetEAS.Click += new System.EventHandler(this.btnSetEAS_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.cbPowerDownSave);
            this.tabPage5.Controls.Add(this.tabRFID);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(483, 453);
            this.tabPage5.TabIndex = 47;
            this.tabPage5.Text = "RFID Settings";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // cbPowerDownSave
            // 
            this.cbPowerDownSave.AutoSize = true;
            this.cbPowerDownSave.Location = new System.Drawing.Point(8, 6);
            this.cbPowerDownSave.Name = "cbPowerDownSave";
            this.cbPowerDownSave.Size = new System.Drawing.Size(108, 16);
            this.cbPowerDownSave.TabIndex = 48;
            this.cbPowerDownSave.Text = "Power-down save";
            this.cbPowerDownSave.UseVisualStyleBackColor = true;
            // 
            // tabRFID
            // 
            this.tabRFID.Controls.Add(this.tabPage13);
            this.tabRFID.Controls.Add(this.tabRFIDBase1);
            this.tabRFID.Controls.Add(this.tabPage10);
            this.tabRFID.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabRFID.SelectedIndex = 0;
            this.tabRFID.Location = new System.Drawing.Point(3, 26);
            this.tabRFID.Name = "tabRFID";
            this.tabRFID.Size = new System.Drawing.Size(477, 424);
            this.tabRFID.TabIndex = 49;
            this.tabRFID.SelectedIndexChanged += new System.EventHandler(this.tabRFID_SelectedIndexChanged);
            // 
            // tabPage13
            // 
            this.tabPage13.Controls.Add(this.groupBox43);
            this.tabPage13.Controls.Add(this.groupBox25);
            this.tabPage13.Controls.Add(this.groupBox26);
            this.tabPage13.Controls.Add(this.groupBox27);
            this.tabPage13.Controls.Add(this.groupBox28);
            this.tabPage13.Controls.Add(this.groupBox29);
            this.tabPage13.Location = new System.Drawing.Point(4, 4);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Size = new System.Drawing.Size(469, 398);
            this.tabPage13.TabIndex = 50;
            this.tabPage13.Text = "RF Parameters";
            this.tabPage13.UseVisualStyleBackColor = true;
            // 
            // groupBox43
            // 
            this.groupBox43.Controls.Add(this.label68);
            this.groupBox43.Controls.Add(this.cmbEPCSpeed);
            this.groupBox43.Controls.Add(this.label67);
            this.groupBox43.Controls.Add(this.cmbQV);
            this.groupBox43.Controls.Add(this.label3);
            this.groupBox43.Controls.Add(this.cmbSeesion);
            this.groupBox43.Controls.Add(this.label106);
            this.groupBox43.Controls.Add(this.cmbSearchType);
            this.groupBox43.Controls.Add(this.btnGetEPCBaseband);
            this.groupBox43.Controls.Add(this.btnSetEPCBaseband);
            this.groupBox43.TabStop = false;
            this.groupBox43.Location = new System.Drawing.Point(3, 3);
            this.groupBox43.Name = "groupBox43";
            this.groupBox43.Size = new System.Drawing.Size(460, 76);
            this.groupBox43.TabIndex = 51;
            this.groupBox43.Text = "EPC Baseband";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(8, 22);
            this.label68.Name = "label68";
            this.label68.TabIndex = 52;
            this.label68.Text = "Speed";
            // 
            // cmbEPCSpeed
            // 
            this.cmbEPCSpeed.Location = new System.Drawing.Point(80, 18);
            this.cmbEPCSpeed.Name = "cmbEPCSpeed";
            this.cmbEPCSpeed.Size = new System.Drawing.Size(250, 20);
            this.cmbEPCSpeed.TabIndex = 53;
            // 
            // btnGetEPCBaseband
            // 
            this.btnGetEPCBaseband.Font = new System.Drawing.Font("黑体", 9.5F);
            this.btnGetEPCBaseband.Location = new System.Drawing.Point(370, 16);
            this.btnGetEPCBaseband.Name = "btnGetEPCBaseband";
            this.btnGetEPCBaseband.Size = new System.Drawing.Size(39, 23);
            this.btnGetEPCBaseband.TabIndex = 54;
            this.btnGetEPCBaseband.Text = "Get";
            this.btnGetEPCBaseband.UseVisualStyleBackColor = true;
            this.btnGetEPCBaseband.Click += new System.EventHandler(this.btnGetEPCBaseband_Click);
            // 
            // btnSetEPCBaseband
            // 
            this.btnSetEPCBaseband.Font = new System.Drawing.Font("黑体", 9.5F);
            this.btnSetEPCBaseband.Location = new System.Drawing.Point(415, 16);
            this.btnSetEPCBaseband.Name = "btnSetEPCBaseband";
            this.btnSetEPCBaseband.Size = new System.Drawing.Size(39, 23);
            this.btnSetEPCBaseband.TabIndex = 55;
            this.btnSetEPCBaseband.Text = "Set";
            this.btnSetEPCBaseband.UseVisualStyleBackColor = true;
            this.btnSetEPCBaseband.Click += new System.EventHandler(this.btnSetEPCBaseband_Click);
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(8, 50);
            this.label67.Name = "label67";
            this.label67.TabIndex = 56;
            this.label67.Text = "Q Value";
            // 
            // cmbQV
            // 
            this.cmbQV.FormattingEnabled = true;
            this.cmbQV.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            this.cmbQV.Location = new System.Drawing.Point(80, 46);
            this.cmbQV.Name = "cmbQV";
            this.cmbQV.Size = new System.Drawing.Size(60, 20);
            this.cmbQV.TabIndex = 57;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(160, 50);
            this.label3.Name = "label3";
            this.label3.TabIndex = 58;
            this.label3.Text = "Session";
            // 
            // cmbSeesion
            // 
            this.cmbSeesion.FormattingEnabled = true;
            this.cmbSeesion.Items.AddRange(new object[] {
            "S0",
            "S1",
            "S2",
            "S3"});
            this.cmbSeesion.Location = new System.Drawing.Point(220, 46);
            this.cmbSeesion.Name = "cmbSeesion";
            this.cmbSeesion.Size = new System.Drawing.Size(60, 20);
            this.cmbSeesion.TabIndex = 59;
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(300, 50);
            this.label106.Name = "label106";
            this.label106.TabIndex = 60;
            this.label106.Text = "Search Type";
            // 
            // cmbSearchType
            // 
            this.cmbSearchType.FormattingEnabled = true;
            this.cmbSearchType.Items.AddRange(new object[] {
            "A",
            "B",
            "A|B"});
            this.cmbSearchType.Location = new System.Drawing.Point(384, 46);
            this.cmbSearchType.Name = "cmbSearchType";
            this.cmbSearchType.Size = new System.Drawing.Size(70, 20);
            this.cmbSearchType.TabIndex = 61;
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.cbAnt1);
            this.groupBox25.Controls.Add(this.cbAnt2);
            this.groupBox25.Controls.Add(this.cbAnt3);
            this.groupBox25.Controls.Add(this.cbAnt4);
            this.groupBox25.Controls.Add(this.cbAnt5);
            this.groupBox25.Controls.Add(this.cbAnt6);
            this.groupBox25.Controls.Add(this.cbAnt7);
            this.groupBox25.Controls.Add(this.cbAnt8);
            this.groupBox25.Controls.Add(this.cmbAnt1);
            this.groupBox25.Controls.Add(this.cmbAnt2);
            this.groupBox25.Controls.Add(this.cmbAnt3);
            this.groupBox25.Controls.Add(this.cmbAnt4);
            this.groupBox25.Controls.Add(this.cmbAnt5);
            this.groupBox25.Controls.Add(this.cmbAnt6);
            this.groupBox25.Controls.Add(this.cmbAnt7);
            this.groupBox25.Controls.Add(this.cmbAnt8);
            this.groupBox25.Controls.Add(this.cbAntAll);
            this.groupBox25.Controls.Add(this.cmbAntAll);
            this.groupBox25.Controls.Add(this.btnGetAntPower);
            this.groupBox25.Controls.Add(this.btnSetAntPower);
            this.groupBox25.TabStop = false;
            this.groupBox25.Location = new System.Drawing.Point(3, 82);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(460, 100);
            this.groupBox25.TabIndex = 62;
            this.groupBox25.Text = "Antenna Power";
            // 
            // cmbAnt1
            // 
            this.cmbAnt1.FormattingEnabled = true;
            this.cmbAnt1.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33"});
            this.cmbAnt1.Location = new System.Drawing.Point(55, 17);
            this.cmbAnt1.Name = "cmbAnt1";
            this.cmbAnt1.Size = new System.Drawing.Size(38, 20);
            this.cmbAnt1.TabIndex = 63;
            // 
            // cmbAnt2
            // 
            this.cmbAnt2.FormattingEnabled = true;
            this.cmbAnt2.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33"});
            this.cmbAnt2.Location = new System.Drawing.Point(143, 17);
            this.cmbAnt2.Name = "cmbAnt2";
            this.cmbAnt2.Size = new System.Drawing.Size(38, 20);
            this.cmbAnt2.TabIndex = 64;
            // 
            // cmbAnt3
            // 
            this.cmbAnt3.FormattingEnabled = true;
            this.cmbAnt3.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33"});
            this.cmbAnt3.Location = new System.Drawing.Point(231, 17);
            this.cmbAnt3.Name = "cmbAnt3";
            this.cmbAnt3.Size = new System.Drawing.Size(38, 20);
            this.cmbAnt3.TabIndex = 65;
            // 
            // cmbAnt4
            // 
            this.cmbAnt4.FormattingEnabled = true;
            this.cmbAnt4.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33"});
            this.cmbAnt4.Location = new System.Drawing.Point(319, 17);
            this.cmbAnt4.Name = "cmbAnt4";
            this.cmbAnt4.Size = new System.Drawing.Size(38, 20);
            this.cmbAnt4.TabIndex = 66;
            // 
            // cmbAnt5
            // 
            this.cmbAnt5.FormattingEnabled = true;
            this.cmbAnt5.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33"});
            this.cmbAnt5.Location = new System.Drawing.Point(55, 43);
            this.cmbAnt5.Name = "cmbAnt5";
            this.cmbAnt5.Size = new System.Drawing.Size(38, 20);
            this.cmbAnt5.TabIndex = 67;
            // 
            // cmbAnt6
            // 
            this.cmbAnt6.FormattingEnabled = true;
            this.cmbAnt6.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33"});
            this.cmbAnt6.Location = new System.Drawing.Point(143, 43);
            this.cmbAnt6.Name = "cmbAnt6";
            this.cmbAnt6.Size = new System.Drawing.Size(38, 20);
            this.cmbAnt6.TabIndex = 68;
            // 
            // cmbAnt7
            // 
            this.cmbAnt7.FormattingEnabled = true;
            this.cmbAnt7.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33"});
            this.cmbAnt7.Location = new System.Drawing.Point(231, 43);
            this.cmbAnt7.Name = "cmbAnt7";
            this.cmbAnt7.Size = new System.Drawing.Size(38, 20);
            this.cmbAnt7.TabIndex = 69;
            // 
            // cmbAnt8
            // 
            this.cmbAnt8.FormattingEnabled = true;
            this.cmbAnt8.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33"});
            this.cmbAnt8.Location = new System.Drawing.Point(319, 43);
            this.cmbAnt8.Name = "cmbAnt8";
            this.cmbAnt8.Size = new System.Drawing.Size(38, 20);
            this.cmbAnt8.TabIndex = 70;
            // 
            // cmbAntAll
            // 
            this.cmbAntAll.FormattingEnabled = true;
            this.cmbAntAll.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33"});
            this.cmbAntAll.Location = new System.Drawing.Point(413, 17);
            this.cmbAntAll.Name = "cmbAntAll";
            this.cmbAntAll.Size = new System.Drawing.Size(40, 20);
            this.cmbAntAll.TabIndex = 71;
            this.cmbAntAll.SelectedIndexChanged += new System.EventHandler(this.cmbAntAll_SelectedIndexChanged);
            // 
            // btnGetAntPower
            // 
            this.btnGetAntPower.Font = new System.Drawing.Font("黑体", 9.5F);
            this.btnGetAntPower.Location = new System.Drawing.Point(370, 70);
            this.btnGetAntPower.Name = "btnGetAntPower";
            this.btnGetAntPower.Size = new System.Drawing.Size(39, 23);
            this.btnGetAntPower.TabIndex = 72;
            this.btnGetAntPower.Text = "Get";
            this.btnGetAntPower.UseVisualStyleBackColor = true;
            this.btnGetAntPower.Click += new System.EventHandler(this.btnGetAntPower_Click);
            // 
            // btnSetAntPower
            // 
            this.btnSetAntPower.Font = new System.Drawing.Font("黑体", 9.5F);
            this.btnSetAntPower.Location = new System.Drawing.Point(415, 70);
            this.btnSetAntPower.Name = "btnSetAntPower";
            this.btnSetAntPower.Size = new System.Drawing.Size(39, 23);
            this.btnSetAntPower.TabIndex = 73;
            this.btnSetAntPower.Text = "Set";
            this.btnSetAntPower.UseVisualStyleBackColor = true;
            this.btnSetAntPower.Click += new System.EventHandler(this.btnSetAntPower_Click);
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.cmbFreqRange);
            this.groupBox26.Controls.Add(this.btnGetFreRange);
            this.groupBox26.Controls.Add(this.btnSetFreRange);
            this.groupBox26.TabStop = false;
            this.groupBox26.Location = new System.Drawing.Point(3, 185);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(227, 72);
            this.groupBox26.TabIndex = 74;
            this.groupBox26.Text = "Frequency Range";
            // 
            // cmbFreqRange
            // 
            this.cmbFreqRange.Location = new System.Drawing.Point(8, 18);
            this.cmbFreqRange.Name = "cmbFreqRange";
            this.cmbFreqRange.Size = new System.Drawing.Size(150, 20);
            this.cmbFreqRange.TabIndex = 75;
            // 
            // btnGetFreRange
            // 
            this.btnGetFreRange.Font = new System.Drawing.Font("黑体", 9.5F);
            this.btnGetFreRange.Location = new System.Drawing.Point(170, 16);
            this.btnGetFreRange.Name = "btnGetFreRange";
            this.btnGetFreRange.Size = new System.Drawing.Size(39, 23);
            this.btnGetFreRange.TabIndex = 76;
            this.btnGetFreRange.Text = "Get";
            this.btnGetFreRange.UseVisualStyleBackColor = true;
            this.btnGetFreRange.Click += new System.EventHandler(this.btnGetFreRange_Click);
            // 
            // btnSetFreRange
            // 
            this.btnSetFreRange.Font = new System.Drawing.Font("黑体", 9.5F);
            this.btnSetFreRange.Location = new System.Drawing.Point(170, 43);
            this.btnSetFreRange.Name = "btnSetFreRange";
            this.btnSetFreRange.Size = new System.Drawing.Size(39, 23);
            this.btnSetFreRange.TabIndex = 77;
            this.btnSetFreRange.Text = "Set";
            this.btnSetFreRange.UseVisualStyleBackColor = true;
            this.btnSetFreRange.Click += new System.EventHandler(this.btnSetFreRange_Click);
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.label69);
            this.groupBox27.Controls.Add(this.cmbAutoFree);
            this.groupBox27.Controls.Add(this.label70);
            this.groupBox27.Controls.Add(this.txtAutoFreeTime);
            this.groupBox27.Controls.Add(this.btnGetAutoFree);
            this.groupBox27.Controls.Add(this.btnSetAutoFree);
            this.groupBox27.TabStop = false;
            this.groupBox27.Location = new System.Drawing.Point(236, 185);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(227, 72);
            this.groupBox27.TabIndex = 78;
            this.groupBox27.Text = "Auto Free";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(8, 22);
            this.label69.Name = "label69";
            this.label69.TabIndex = 79;
            this.label69.Text = "Mode";
            // 
            // cmbAutoFree
            // 
            this.cmbAutoFree.Location = new System.Drawing.Point(70, 18);
            this.cmbAutoFree.Name = "cmbAutoFree";
            this.cmbAutoFree.Size = new System.Drawing.Size(80, 20);
            this.cmbAutoFree.TabIndex = 80;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(8, 48);
            this.label70.Name = "label70";
            this.label70.TabIndex = 81;
            this.label70.Text = "Free Time";
            // 
            // txtAutoFreeTime
            // 
            this.txtAutoFreeTime.Location = new System.Drawing.Point(70, 44);
            this.txtAutoFreeTime.Name = "txtAutoFreeTime";
            this.txtAutoFreeTime.Size = new System.Drawing.Size(80, 21);
            this.txtAutoFreeTime.TabIndex = 82;
            // 
            // btnGetAutoFree
            // 
            this.btnGetAutoFree.Font = new System.Drawing.Font("黑体", 9.5F);
            this.btnGetAutoFree.Location = new System.Drawing.Point(170, 16);
            this.btnGetAutoFree.Name = "btnGetAutoFree";
            this.btnGetAutoFree.Size = new System.Drawing.Size(39, 23);
            this.btnGetAutoFree.TabIndex = 83;
            this.btnGetAutoFree.Text = "Get";
            this.btnGetAutoFree.UseVisualStyleBackColor = true;
            this.btnGetAutoFree.Click += new System.EventHandler(this.btnGetAutoFree_Click);
            // 
            // btnSetAutoFree
            // 
            this.btnSetAutoFree.Font = new System.Drawing.Font("黑体", 9.5F);
            this.btnSetAutoFree.Location = new System.Drawing.Point(170, 43);
            this.btnSetAutoFree.Name = "btnSetAutoFree";
            this.btnSetAutoFree.Size = new System.Drawing.Size(39, 23);
            this.btnSetAutoFree.TabIndex = 84;
            this.btnSetAutoFree.Text = "Set";
            this.btnSetAutoFree.UseVisualStyleBackColor = true;
            this.btnSetAutoFree.Click += new System.EventHandler(this.btnSetAutoFree_Click);
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(this.label71);
            this.groupBox28.Controls.Add(this.txtFilterRepeatTime);
            this.groupBox28.Controls.Add(this.label72);
            this.groupBox28.Controls.Add(this.label12);
            this.groupBox28.Controls.Add(this.panel13);
            this.groupBox28.Controls.Add(this.label74);
            this.groupBox28.Controls.Add(this.label15);
            this.groupBox28.Controls.Add(this.txtRSSIMax);
            this.groupBox28.Controls.Add(this.label17);
            this.groupBox28.Controls.Add(this.label7);
            this.groupBox28.Controls.Add(this.panel14);
            this.groupBox28.Controls.Add(this.btnGetFilter);
            this.groupBox28.Controls.Add(this.btnSetFilter);
            this.groupBox28.TabStop = false;
            this.groupBox28.Location = new System.Drawing.Point(3, 260);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(227, 110);
            this.groupBox28.TabIndex = 85;
            this.groupBox28.Text = "Filter";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(6, 22);
            this.label71.Name = "label71";
            this.label71.TabIndex = 86;
            this.label71.Text = "Repeat Time";
            // 
            // txtFilterRepeatTime
            // 
            this.txtFilterRepeatTime.Location = new System.Drawing.Point(80, 18);
            this.txtFilterRepeatTime.Name = "txtFilterRepeatTime";
            this.txtFilterRepeatTime.Size = new System.Drawing.Size(50, 21);
            this.txtFilterRepeatTime.TabIndex = 87;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(133, 22);
            this.label72.Name = "label72";
            this.label72.TabIndex = 88;
            this.label72.Text = "ms";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(163, 22);
            this.label12.Name = "label12";
            this.label12.TabIndex = 89;
            this.label12.Text = "0~65535";
            // 
            // panel13
            // 
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel13.Location = new System.Drawing.Point(6, 43);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(215, 2);
            this.panel13.TabIndex = 90;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(6, 52);
            this.label74.Name = "label74";
            this.label74.TabIndex = 91;
            this.label74.Text = "RSSI Max";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(70, 52);
            this.label15.Name = "label15";
            this.label15.TabIndex = 92;
            this.label15.Text = "-";
            // 
            // txtRSSIMax
            // 
            this.txtRSSIMax.Location = new System.Drawing.Point(80, 48);
            this.txtRSSIMax.Name = "txtRSSIMax";
            this.txtRSSIMax.Size = new System.Drawing.Size(50, 21);
            this.txtRSSIMax.TabIndex = 93;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(133, 52);
            this.label17.Name = "label17";
            this.label17.TabIndex = 94;
            this.label17.Text = "dBm";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(163, 52);
            this.label7.Name = "label7";
            this.label7.TabIndex = 95;
            this.label7.Text = "0~110";
            // 
            // panel14
            // 
            this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel14.Location = new System.Drawing.Point(6, 73);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(215, 2);
            this.panel14.TabIndex = 96;
            // 
            // btnGetFilter
            // 
            this.btnGetFilter.Font = new System.Drawing.Font("黑体", 9.5F);
            this.btnGetFilter.Location = new System.Drawing.Point(135, 80);
            this.btnGetFilter.Name = "btnGetFilter";
            this.btnGetFilter.Size = new System.Drawing.Size(39, 23);
            this.btnGetFilter.TabIndex = 97;
            this.btnGetFilter.Text = "Get";
            this.btnGetFilter.UseVisualStyleBackColor = true;
            this.btnGetFilter.Click += new System.EventHandler(this.btnGetFilter_Click);
            // 
            // btnSetFilter
            // 
            this.btnSetFilter.Font = new System.Drawing.Font("黑体", 9.5F);
            this.btnSetFilter.Location = new System.Drawing.Point(180, 80);
            this.btnSetFilter.Name = "btnSetFilter";
            this.btnSetFilter.Size = new System.Drawing.Size(39, 23);
            this.btnSetFilter.TabIndex = 98;
            this.btnSetFilter.Text = "Set";
            this.btnSetFilter.UseVisualStyleBackColor = true;
            this.btnSetFilter.Click += new System.EventHandler(this.btnSetFilter_Click);
            // 
            // groupBox29
            // 
            this.groupBox29.Controls.Add(this.label73);
            this.groupBox29.Controls.Add(this.txtAntMax);
            this.groupBox29.Controls.Add(this.label75);
            this.groupBox29.Controls.Add(this.label77);
            this.groupBox29.Controls.Add(this.txtFreqPoint);
            this.groupBox29.Controls.Add(this.label76);
            this.groupBox29.Controls.Add(this.btnGetResidenceTime);
            this.groupBox29.Controls.Add(this.btnSetResidenceTime);
            this.groupBox29.TabStop = false;
            this.groupBox29.Location = new System.Drawing.Point(236, 260);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(227, 110);
            this.groupBox29.TabIndex = 99;
            this.groupBox29.Text = "Residence Time";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(6, 22);
            this.label73.Name = "label73";
            this.label73.TabIndex = 100;
            this.label73.Text = "Ant Max";
            // 
            // txtAntMax
            // 
            this.txtAntMax.Location = new System.Drawing.Point(80, 18);
            this.txtAntMax.Name = "txtAntMax";
            this.txtAntMax.Size = new System.Drawing.Size(60, 21);
            this.txtAntMax.TabIndex = 101;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(145, 22);
            this.label75.Name = "label75";
            this.label75.TabIndex = 102;
            this.label75.Text = "ms";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(6, 52);
            this.label77.Name = "label77";
            this.label77.TabIndex = 103;
            this.label77.Text = "Freq Point";
            // 
            // txtFreqPoint
            // 
            this.txtFreqPoint.Location = new System.Drawing.Point(80, 48);
            this.txtFreqPoint.Name = "txtFreqPoint";
            this.txtFreqPoint.Size = new System.Drawing.Size(60, 21);
            this.txtFreqPoint.TabIndex = 104;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(145, 52);
            this.label76.Name = "label76";
            this.label76.TabIndex = 105;
            this.label76.Text = "ms";
            // 
            // btnGetResidenceTime
            // 
            this.btnGetResidenceTime.Font = new System.Drawing.Font("黑体", 9.5F);
            this.btnGetResidenceTime.Location = new System.Drawing.Point(135, 80);
            this.btnGetResidenceTime.Name = "btnGetResidenceTime";
            this.btnGetResidenceTime.Size = new System.Drawing.Size(39, 23);
            this.btnGetResidenceTime.TabIndex = 106;
            this.btnGetResidenceTime.Text = "Get";
            this.btnGetResidenceTime.UseVisualStyleBackColor = true;
            this.btnGetResidenceTime.Click += new System.EventHandler(this.btnGetResidenceTime_Click);
            // 
            // btnSetResidenceTime
            // 
            this.btnSetResidenceTime.Font = new System.Drawing.Font("黑体", 9.5F);
            this.btnSetResidenceTime.Location = new System.Drawing.Point(180, 80);
            this.btnSetResidenceTime.Name = "btnSetResidenceTime";
            this.btnSetResidenceTime.Size = new System.Drawing.Size(39, 23);
            this.btnSetResidenceTime.TabIndex = 107;
            this.btnSetResidenceTime.Text = "Set";
            this.btnSetResidenceTime.UseVisualStyleBackColor = true;
            this.btnSetResidenceTime.Click += new System.EventHandler(this.btnSetResidenceTime_Click);
            // 
            // tabRFIDBase1
            // 
            this.tabRFIDBase1.Controls.Add(this.groupBox30);
            this.tabRFIDBase1.Location = new System.Drawing.Point(4, 4);
            this.tabRFIDBase1.Name = "tabRFIDBase1";
            this.tabRFIDBase1.Size = new System.Drawing.Size(469, 398);
            this.tabRFIDBase1.TabIndex = 108;
            this.tabRFIDBase1.Text = "GB Baseband";
            this.tabRFIDBase1.UseVisualStyleBackColor = true;
            // 
            // groupBox30
            // 
            this.groupBox30.Controls.Add(this.label80);
            this.groupBox30.Controls.Add(this.comboBox41);
            this.groupBox30.Controls.Add(this.comboBox42);
            this.groupBox30.Controls.Add(this.comboBox43);
            this.groupBox30.Controls.Add(this.comboBox44);
            this.groupBox30.Controls.Add(this.label82);
            this.groupBox30.Controls.Add(this.comboBox45);
            this.groupBox30.Controls.Add(this.label83);
            this.groupBox30.Controls.Add(this.comboBox46);
            this.groupBox30.Controls.Add(this.label78);
            this.groupBox30.Controls.Add(this.textBox31);
            this.groupBox30.Controls.Add(this.label79);
            this.groupBox30.Controls.Add(this.textBox32);
            this.groupBox30.Controls.Add(this.label81);
            this.groupBox30.Controls.Add(this.btnGetGBBaseband);
            this.groupBox30.Controls.Add(this.btnSetGBBaseband);
            this.groupBox30.TabStop = false;
            this.groupBox30.Location = new System.Drawing.Point(3, 3);
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.Size = new System.Drawing.Size(460, 140);
            this.groupBox30.TabIndex = 109;
            this.groupBox30.Text = "GB Baseband";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(8, 22);
            this.label80.Name = "label80";
            this.label80.TabIndex = 110;
            this.label80.Text = "Link";
            // 
            // comboBox41
            // 
            this.comboBox41.Location = new System.Drawing.Point(80, 18);
            this.comboBox41.Name = "comboBox41";
            this.comboBox41.Size = new System.Drawing.Size(80, 20);
            this.comboBox41.TabIndex = 111;
            // 
            // comboBox42
            // 
            this.comboBox42.Location = new System.Drawing.Point(165, 18);
            this.comboBox42.Name = "comboBox42";
            this.comboBox42.Size = new System.Drawing.Size(80, 20);
            this.comboBox42.TabIndex = 112;
            // 
            // comboBox43
            // 
            this.comboBox43.Location = new System.Drawing.Point(250, 18);
            this.comboBox43.Name = "comboBox43";
            this.comboBox43.Size = new System.Drawing.Size(80, 20);
            this.comboBox43.TabIndex = 113;
            // 
            // comboBox44
            // 
            this.comboBox44.Location = new System.Drawing.Point(335, 18);
            this.comboBox44.Name = "comboBox44";
            this.comboBox44.Size = new System.Drawing.Size(80, 20);
            this.comboBox44.TabIndex = 114;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(8, 50);
            this.label82.Name = "label82";
            this.label82.TabIndex = 115;
            this.label82.Text = "Session";
            // 
            // comboBox45
            // 
            this.comboBox45.Location = new System.Drawing.Point(80, 46);
            this.comboBox45.Name = "comboBox45";
            this.comboBox45.Size = new System.Drawing.Size(80, 20);
            this.comboBox45.TabIndex = 116;
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(180, 50);
            this.label83.Name = "label83";
            this.label83.TabIndex = 117;
            this.label83.Text = "Target";
            // 
            // comboBox46
            // 
            this.comboBox46.Location = new System.Drawing.Point(250, 46);
            this.comboBox46.Name = "comboBox46";
            this.comboBox46.Size = new System.Drawing.Size(80, 20);
            this.comboBox46.TabIndex = 118;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(8, 78);
            this.label78.Name = "label78";
            this.label78.TabIndex = 119;
            this.label78.Text = "Q Value";
            // 
            // textBox31
            // 
            this.textBox31.Location = new System.Drawing.Point(80, 74);
            this.textBox31.Name = "textBox31";
            this.textBox31.Size = new System.Drawing.Size(80, 21);
            this.textBox31.TabIndex = 120;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(180, 78);
            this.label79.Name = "label79";
            this.label79.TabIndex = 121;
            this.label79.Text = "Time";
            // 
            // textBox32
            // 
            this.textBox32.Location = new System.Drawing.Point(250, 74);
            this.textBox32.Name = "textBox32";
            this.textBox32.Size = new System.Drawing.Size(80, 21);
            this.textBox32.TabIndex = 122;
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(335, 78);
            this.label81.Name = "label81";
            this.label81.TabIndex = 123;
            this.label81.Text = "ms";
            // 
            // btnGetGBBaseband
            // 
            this.btnGetGBBaseband.Font = new System.Drawing.Font("黑体", 9.5F);
            this.btnGetGBBaseband.Location = new System.Drawing.Point(370, 105);
            this.btnGetGBBaseband.Name = "btnGetGBBaseband";
            this.btnGetGBBaseband.Size = new System.Drawing.Size(39, 23);
            this.btnGetGBBaseband.TabIndex = 124;
            this.btnGetGBBaseband.Text = "Get";
            this.btnGetGBBaseband.UseVisualStyleBackColor = true;
            this.btnGetGBBaseband.Click += new System.EventHandler(this.btnGetGBBaseband_Click);
            // 
            // btnSetGBBaseband
            // 
            this.btnSetGBBaseband.Font = new System.Drawing.Font("黑体", 9.5F);
            this.btnSetGBBaseband.Location = new System.Drawing.Point(415, 105);
            this.btnSetGBBaseband.Name = "btnSetGBBaseband";
            this.btnSetGBBaseband.Size = new System.Drawing.Size(39, 23);
            this.btnSetGBBaseband.TabIndex = 125;
            this.btnSetGBBaseband.Text = "Set";
            this.btnSetGBBaseband.UseVisualStyleBackColor = true;
            this.btnSetGBBaseband.Click += new System.EventHandler(this.btnSetGBBaseband_Click);
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.label84);
            this.tabPage10.Controls.Add(this.cmbFreqPoint);
            this.tabPage10.Controls.Add(this.btnSetFreqPoint);
            this.tabPage10.Controls.Add(this.label85);
            this.tabPage10.Controls.Add(this.cmbFreqAutoFixed);
            this.tabPage10.Controls.Add(this.lbFrequencies);
            this.tabPage10.Controls.Add(this.btnLeftToRight);
            this.tabPage10.Controls.Add(this.btnAllToRight);
            this.tabPage10.Controls.Add(this.btnAllToLeft);
            this.tabPage10.Controls.Add(this.groupBox31);
            this.tabPage10.Controls.Add(this.btnGetFhop);
            this.tabPage10.Controls.Add(this.btnSetFhop);
            this.tabPage10.Location = new System.Drawing.Point(4, 4);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Size = new System.Drawing.Size(469, 398);
            this.tabPage10.TabIndex = 126;
            this.tabPage10.Text = "Frequency";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(305, 12);
            this.label85.Name = "label85";
        }
    }
}
