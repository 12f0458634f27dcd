/*
 * Positions and labels the connection, antenna and device-settings controls, nests them in their
 * containers and hooks their events to form handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AsReaderP52N_Demo
{
    public partial class AsReaderP52NDemo : Form
    {
        /// <summary>
        /// Creates no controls itself, so every field it touches must be non-null before this runs.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.groupBox23.Controls.Add(this.rbIvtGB);
            this.groupBox23.Controls.Add(this.rbIvt6c);
            this.groupBox23.Location = new System.Drawing.Point(520, 27);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(87, 30);
            this.groupBox23.TabIndex = 13;
            this.groupBox23.TabStop = false;
            // 
            // rbIvtGB
            // 
            this.rbIvtGB.AutoSize = true;
            this.rbIvtGB.Location = new System.Drawing.Point(46, 10);
            this.rbIvtGB.Name = "rbIvtGB";
            this.rbIvtGB.Size = new System.Drawing.Size(35, 16);
            this.rbIvtGB.TabIndex = 1;
            this.rbIvtGB.Text = "GB";
            this.rbIvtGB.UseVisualStyleBackColor = true;
            this.rbIvtGB.CheckedChanged += new System.EventHandler(this.rbIvtGB_CheckedChanged);
            // 
            // rbIvt6c
            // 
            this.rbIvt6c.AutoSize = true;
            this.rbIvt6c.Checked = true;
            this.rbIvt6c.Location = new System.Drawing.Point(3, 10);
            this.rbIvt6c.Name = "rbIvt6c";
            this.rbIvt6c.Size = new System.Drawing.Size(35, 16);
            this.rbIvt6c.TabIndex = 0;
            this.rbIvt6c.TabStop = true;
            this.rbIvt6c.Text = "6C";
            this.rbIvt6c.UseVisualStyleBackColor = true;
            this.rbIvt6c.CheckedChanged += new System.EventHandler(this.rbIvt6c_CheckedChanged);

            // 
            // tabInventory
            // 
            this.tabInventory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabInventory.Controls.Add(this.tabPage2);
            this.tabInventory.Location = new System.Drawing.Point(1, 0);
            this.tabInventory.Name = "tabInventory";
            this.tabInventory.SelectedIndex = 0;
            this.tabInventory.Size = new System.Drawing.Size(761, 479);
            this.tabInventory.TabIndex = 4;
            // 
            // Devmes
            // 
            this.Devmes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.Devmes.BackColor = System.Drawing.Color.White;
            this.Devmes.Location = new System.Drawing.Point(1, 14);
            this.Devmes.Margin = new System.Windows.Forms.Padding(10, 10, 10, 10);
            this.Devmes.Multiline = true;
            this.Devmes.Name = "Devmes";
            this.Devmes.ReadOnly = true;
            this.Devmes.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.Devmes.Size = new System.Drawing.Size(537, 180);
            this.Devmes.TabIndex = 4;
            this.Devmes.TabStop = false;
            // 
            // grpRS485
            // 
            this.grpRS485.Controls.Add(this.txtBaudRate485Address);
            this.grpRS485.Controls.Add(this.cmbConnBaudRate485);
            this.grpRS485.Controls.Add(this.label8);
            this.grpRS485.Controls.Add(this.label10);
            this.grpRS485.Controls.Add(this.cmbPortRs485);
            this.grpRS485.Controls.Add(this.btnRS485Disconnect);
            this.grpRS485.Controls.Add(this.btnRS485Connect);
            this.grpRS485.Location = new System.Drawing.Point(6, 65);
            this.grpRS485.Name = "grpRS485";
            this.grpRS485.Size = new System.Drawing.Size(534, 49);
            this.grpRS485.TabIndex = 1;
            this.grpRS485.TabStop = false;
            this.grpRS485.Text = "RS485";
            // 
            // txtBaudRate485Address
            // 
            this.txtBaudRate485Address.Location = new System.Drawing.Point(323, 18);
            this.txtBaudRate485Address.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtBaudRate485Address.Name = "txtBaudRate485Address";
            this.txtBaudRate485Address.Size = new System.Drawing.Size(33, 21);
            this.txtBaudRate485Address.TabIndex = 12;
            this.txtBaudRate485Address.Text = "1";
            this.txtBaudRate485Address.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnly_KeyPress);
            // 
            // cmbConnBaudRate485
            // 
            this.cmbConnBaudRate485.FormattingEnabled = true;
            this.cmbConnBaudRate485.Items.AddRange(new object[] {
            "9600",
            "19200",
            "115200",
            "230400",
            "460800"});
            this.cmbConnBaudRate485.Location = new System.Drawing.Point(239, 18);
            this.cmbConnBaudRate485.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cmbConnBaudRate485.Name = "cmbConnBaudRate485";
            this.cmbConnBaudRate485.Size = new System.Drawing.Size(82, 20);
            this.cmbConnBaudRate485.TabIndex = 11;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(11, 22);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 9;
            this.label8.Text = "COM Port";
            this.label8.DoubleClick += new System.EventHandler(this.lblPortRs485_DoubleClick);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(169, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 12);
            this.label10.TabIndex = 7;
            this.label10.Text = "Baud Rate";
            // 
            // cmbPortRs485
            // 
            this.cmbPortRs485.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPortRs485.FormattingEnabled = true;
            this.cmbPortRs485.Location = new System.Drawing.Point(71, 18);
            this.cmbPortRs485.Name = "cmbPortRs485";
            this.cmbPortRs485.Size = new System.Drawing.Size(90, 20);
            this.cmbPortRs485.TabIndex = 4;
            this.cmbPortRs485.TabStop = false;
            this.cmbPortRs485.DropDown += new System.EventHandler(this.cmbPortRs485_DropDown);
            // 
            // btnRS485Disconnect
            // 
            this.btnRS485Disconnect.Font = new System.Drawing.Font("黑体", 9.5F);
            this.btnRS485Disconnect.Location = new System.Drawing.Point(444, 17);
            this.btnRS485Disconnect.Name = "btnRS485Disconnect";
            this.btnRS485Disconnect.Size = new System.Drawing.Size(85, 23);
            this.btnRS485Disconnect.TabIndex = 1;
            this.btnRS485Disconnect.Text = "DisConnect";
            this.btnRS485Disconnect.UseVisualStyleBackColor = true;
            this.btnRS485Disconnect.Click += new System.EventHandler(this.btnRS485Disconnect_Click);
            // 
            // btnRS485Connect
            // 
            this.btnRS485Connect.Font = new System.Drawing.Font("黑体", 9.5F);
            this.btnRS485Connect.Location = new System.Drawing.Point(364, 17);
            this.btnRS485Connect.Name = "btnRS485Connect";
            this.btnRS485Connect.Size = new System.Drawing.Size(75, 23);
            this.btnRS485Connect.TabIndex = 0;
            this.btnRS485Connect.Text = "Connect";
            this.btnRS485Connect.UseVisualStyleBackColor = true;
            this.btnRS485Connect.Click += new System.EventHandler(this.btnRs485Connect_Click);
            // 
            // cbAnt3
            // 
            this.cbAnt3.AutoSize = true;
            this.cbAnt3.Location = new System.Drawing.Point(183, 19);
            this.cbAnt3.Name = "cbAnt3";
            this.cbAnt3.Size = new System.Drawing.Size(48, 16);
            this.cbAnt3.TabIndex = 32;
            this.cbAnt3.Text = "ANT3";
            this.cbAnt3.UseVisualStyleBackColor = true;
            // 
            // cbAnt2
            // 
            this.cbAnt2.AutoSize = true;
            this.cbAnt2.BackColor = System.Drawing.Color.Transparent;
            this.cbAnt2.Location = new System.Drawing.Point(95, 19);
            this.cbAnt2.Name = "cbAnt2";
            this.cbAnt2.Size = new System.Drawing.Size(48, 16);
            this.cbAnt2.TabIndex = 31;
            this.cbAnt2.Text = "ANT2";
            this.cbAnt2.UseVisualStyleBackColor = false;
            // 
            // cbAnt4
            // 
            this.cbAnt4.AutoSize = true;
            this.cbAnt4.Location = new System.Drawing.Point(271, 19);
            this.cbAnt4.Name = "cbAnt4";
            this.cbAnt4.Size = new System.Drawing.Size(48, 16);
            this.cbAnt4.TabIndex = 30;
            this.cbAnt4.Text = "ANT4";
            this.cbAnt4.UseVisualStyleBackColor = true;
            // 
            // cbAnt1
            // 
            this.cbAnt1.AutoSize = true;
            this.cbAnt1.Location = new System.Drawing.Point(7, 19);
            this.cbAnt1.Name = "cbAnt1";
            this.cbAnt1.Size = new System.Drawing.Size(48, 16);
            this.cbAnt1.TabIndex = 29;
            this.cbAnt1.Text = "ANT1";
            this.cbAnt1.UseVisualStyleBackColor = true;
            // 
            // cbAnt7
            // 
            this.cbAnt7.AutoSize = true;
            this.cbAnt7.Location = new System.Drawing.Point(183, 45);
            this.cbAnt7.Name = "cbAnt7";
            this.cbAnt7.Size = new System.Drawing.Size(48, 16);
            this.cbAnt7.TabIndex = 39;
            this.cbAnt7.Text = "ANT7";
            this.cbAnt7.UseVisualStyleBackColor = true;
            // 
            // cbAnt6
            // 
            this.cbAnt6.AutoSize = true;
            this.cbAnt6.BackColor = System.Drawing.Color.Transparent;
            this.cbAnt6.Location = new System.Drawing.Point(95, 45);
            this.cbAnt6.Name = "cbAnt6";
            this.cbAnt6.Size = new System.Drawing.Size(48, 16);
            this.cbAnt6.TabIndex = 38;
            this.cbAnt6.Text = "ANT6";
            this.cbAnt6.UseVisualStyleBackColor = false;
            // 
            // cbAnt8
            // 
            this.cbAnt8.AutoSize = true;
            this.cbAnt8.Location = new System.Drawing.Point(271, 45);
            this.cbAnt8.Name = "cbAnt8";
            this.cbAnt8.Size = new System.Drawing.Size(48, 16);
            this.cbAnt8.TabIndex = 37;
            this.cbAnt8.Text = "ANT8";
            this.cbAnt8.UseVisualStyleBackColor = true;
            // 
            // cbAnt5
            // 
            this.cbAnt5.AutoSize = true;
            this.cbAnt5.Location = new System.Drawing.Point(7, 45);
            this.cbAnt5.Name = "cbAnt5";
            this.cbAnt5.Size = new System.Drawing.Size(48, 16);
            this.cbAnt5.TabIndex = 36;
            this.cbAnt5.Text = "ANT5";
            this.cbAnt5.UseVisualStyleBackColor = true;
            // 
            // cbAntAll
            // 
            this.cbAntAll.AutoSize = true;
            this.cbAntAll.Location = new System.Drawing.Point(371, 19);
            this.cbAntAll.Name = "cbAntAll";
            this.cbAntAll.Size = new System.Drawing.Size(42, 16);
            this.cbAntAll.TabIndex = 48;
            this.cbAntAll.Text = "All";
            this.cbAntAll.UseVisualStyleBackColor = true;
            this.cbAntAll.CheckedChanged += new System.EventHandler(this.cbAntAll_CheckedChanged);
            // 
            // tabSettings
            // 
            this.tabSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabSettings.Controls.Add(this.tabPage4);
            this.tabSettings.Controls.Add(this.tabPage5);
            this.tabSettings.Controls.Add(this.tabPage9);
            this.tabSettings.Location = new System.Drawing.Point(6, 0);
            this.tabSettings.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tabSettings.Multiline = true;
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.SelectedIndex = 0;
            this.tabSettings.Size = new System.Drawing.Size(491, 479);
            this.tabSettings.TabIndex = 6;
            this.tabSettings.SelectedIndexChanged += new System.EventHandler(this.tabSettings_SelectedIndexChanged);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.tabDeviceSettings);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tabPage4.Size = new System.Drawing.Size(483, 453);
            this.tabPage4.TabIndex = 0;
            this.tabPage4.Text = "Device Settings";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabDeviceSettings
            // 
            this.tabDeviceSettings.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabDeviceSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabDeviceSettings.Controls.Add(this.tabPage3);
            this.tabDeviceSettings.Controls.Add(this.tabPage6);
            this.tabDeviceSettings.Controls.Add(this.tabPage7);
            this.tabDeviceSettings.Controls.Add(this.tabPage8);
            this.tabDeviceSettings.Location = new System.Drawing.Point(5, 5);
            this.tabDeviceSettings.Name = "tabDeviceSettings";
            this.tabDeviceSettings.SelectedIndex = 0;
            this.tabDeviceSettings.Size = new System.Drawing.Size(480, 447);
            this.tabDeviceSettings.TabIndex = 0;
            this.tabDeviceSettings.SelectedIndexChanged += new System.EventHandler(this.tabBasicSettings_SelectedIndexChanged);
            #region Device Info page code

            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.btnUpgradeBaseband);
            this.tabPage3.Controls.Add(this.lblReaderPowerOn);
            this.tabPage3.Controls.Add(this.btnUpgradeApp);
            this.tabPage3.Controls.Add(this.label21);
            this.tabPage3.Controls.Add(this.btnRestartDevice);
            this.tabPage3.Controls.Add(this.lblSystemDate);
            this.tabPage3.Controls.Add(this.label24);
            this.tabPage3.Controls.Add(this.btnFactoryReset);
            this.tabPage3.Controls.Add(this.lblBasebandCompilationDate);
            this.tabPage3.Controls.Add(this.label26);
            this.tabPage3.Controls.Add(this.lblBaseBandVer);
            this.tabPage3.Controls.Add(this.label16);
            this.tabPage3.Controls.Add(this.lblAppCompilationDate);
            this.tabPage3.Controls.Add(this.label19);
            this.tabPage3.Controls.Add(this.lblReaderAppVer);
            this.tabPage3.Controls.Add(this.label14);
            this.tabPage3.Controls.Add(this.lblSerialNo);
            this.tabPage3.Controls.Add(this.label5);
            this.tabPage3.Location = new System.Drawing.Point(4, 4);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(472, 421);
            this.tabPage3.TabIndex = 5;
            this.tabPage3.Text = "Information";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // btnUpgradeBaseband
            // 
            this.btnUpgradeBaseband.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUpgradeBaseband.Font = new System.Drawing.Font("黑体", 9.5F);
            this.btnUpgradeBaseband.Location = new System.Drawing.Point(134, 361);
            this.btnUpgradeBaseband.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnUpgradeBaseband.Name = "btnUpgradeBaseband";
            this.btnUpgradeBaseband.Size = new System.Drawing.Size(209, 27);
            this.btnUpgradeBaseband.TabIndex = 23;
            this.btnUpgradeBaseband.Text = "Upgrade Baseband";
            this.btnUpgradeBaseband.UseVisualStyleBackColor = true;
            this.btnUpgradeBaseband.Click += new System.EventHandler(this.btnUpgradeBaseband_Click);
            // 
            // lblReaderPowerOn
            // 
            this.lblReaderPowerOn.AutoSize = true;
            this.lblReaderPowerOn.Location = new System.Drawing.Point(159, 183);
            this.lblReaderPowerOn.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblReaderPowerOn.Name = "lblReaderPowerOn";
            this.lblReaderPowerOn.Size = new System.Drawing.Size(0, 12);
            this.lblReaderPowerOn.TabIndex = 24;
            // 
            // btnUpgradeApp
            // 
            this.btnUpgradeApp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUpgradeApp.Font = new System.Drawing.Font("黑体", 9.5F);
            this.btnUpgradeApp.Location = new System.Drawing.Point(134, 322);
            this.btnUpgradeApp.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnUpgradeApp.Name = "btnUpgradeApp";
            this.btnUpgradeApp.Size = new System.Drawing.Size(209, 27);
            this.btnUpgradeApp.TabIndex = 22;
            this.btnUpgradeApp.Text = "Upgrade App";
            this.btnUpgradeApp.UseVisualStyleBackColor = true;
            this.btnUpgradeApp.Click += new System.EventHandler(this.btnUpgradeApp_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(7, 183);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(89, 12);
            this.label21.TabIndex = 23;
            this.label21.Text = "Power-on Time:";
            // 
            // btnRestartDevice
            // 
            this.btnRestartDevice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRestartDevice.Font = new System.Drawing.Font("黑体", 9.5F);
            this.btnRestartDevice.Location = new System.Drawing.Point(134, 283);
            this.btnRestartDevice.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnRestartDevice.Name = "btnRestartDevice";
            this.btnRestartDevice.Size = new System.Drawing.Size(209, 27);
            this.btnRestartDevice.TabIndex = 21;
            this.btnRestartDevice.Text = "Restart Device";
            this.btnRestartDevice.UseVisualStyleBackColor = true;
            this.btnRestartDevice.Click += new System.EventHandler(this.btnRestartDevice_Click);
            // 
            // lblSystemDate
            // 
            this.lblSystemDate.AutoSize = true;
            this.lblSystemDate.Location = new System.Drawing.Point(159, 155);
            this.lblSystemDate.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSystemDate.Name = "lblSystemDate";
            this.lblSystemDate.Size = new System.Drawing.Size(0, 12);
            this.lblSystemDate.TabIndex = 22;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(7, 155);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(95, 12);
            this.label24.TabIndex = 21;
            this.label24.Text = "System Version:";
            // 
            // btnFactoryReset
            // 
            this.btnFactoryReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFactoryReset.Font = new System.Drawing.Font("黑体", 9.5F);
            this.btnFactoryReset.Location = new System.Drawing.Point(134, 244);
            this.btnFactoryReset.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnFactoryReset.Name = "btnFactoryReset";
            this.btnFactoryReset.Size = new System.Drawing.Size(209, 27);
            this.btnFactoryReset.TabIndex = 20;
            this.btnFactoryReset.Text = "Restore Factory Settings";
            this.btnFactoryReset.UseVisualStyleBackColor = true;
            this.btnFactoryReset.Click += new System.EventHandler(this.btnRestoreFactorySettings_Click);
            // 
            // lblBasebandCompilationDate
            // 
            this.lblBasebandCompilationDate.AutoSize = true;
            this.lblBasebandCompilationDate.Location = new System.Drawing.Point(159, 127);
            this.lblBasebandCompilationDate.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblBasebandCompilationDate.Name = "lblBasebandCompilationDate";
            this.lblBasebandCompilationDate.Size = new System.Drawing.Size(0, 12);
            this.lblBasebandCompilationDate.TabIndex = 20;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(7, 127);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(131, 12);
            this.label26.TabIndex = 19;
            this.label26.Text = "Baseband Compilation:";
            // 
            // lblBaseBandVer
            // 
            this.lblBaseBandVer.AutoSize = true;
            this.lblBaseBandVer.Location = new System.Drawing.Point(159, 99);
            this.lblBaseBandVer.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblBaseBandVer.Name = "lblBaseBandVer";
            this.lblBaseBandVer.Size = new System.Drawing.Size(0, 12);
            this.lblBaseBandVer.TabIndex = 18;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(7, 99);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(107, 12);
            this.label16.TabIndex = 17;
            this.label16.Text = "Baseband Version:";
            // 
            // lblAppCompilationDate
            // 
            this.lblAppCompilationDate.AutoSize = true;
            this.lblAppCompilationDate.Location = new System.Drawing.Point(159, 71);
            this.lblAppCompilationDate.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAppCompilationDate.Name = "lblAppCompilationDate";
            this.lblAppCompilationDate.Size = new System.Drawing.Size(0, 12);
            this.lblAppCompilationDate.TabIndex = 16;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(7, 71);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(149, 12);
            this.label19.TabIndex = 15;
            this.label19.Text = "Application Compilation:";
            // 
            // lblReaderAppVer
            // 
            this.lblReaderAppVer.AutoSize = true;
            this.lblReaderAppVer.Location = new System.Drawing.Point(159, 43);
            this.lblReaderAppVer.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblReaderAppVer.Name = "lblReaderAppVer";
            this.lblReaderAppVer.Size = new System.Drawing.Size(35, 12);
            this.lblReaderAppVer.TabIndex = 14;
            this.lblReaderAppVer.Text = "1.1.0";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(7, 43);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(77, 12);
            this.label14.TabIndex = 13;
            this.label14.Text = "App Version:";
            // 
            // lblSerialNo
            // 
            this.lblSerialNo.AutoSize = true;
            this.lblSerialNo.Location = new System.Drawing.Point(159, 15);
            this.lblSerialNo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSerialNo.Name = "lblSerialNo";
            this.lblSerialNo.Size = new System.Drawing.Size(0, 12);
            this.lblSerialNo.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(119, 12);
            this.label5.TabIndex = 11;
            this.label5.Text = "Manufacture Number:";
            #endregion

            #region basic setting

            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.groupBox13);
            this.tabPage6.Controls.Add(this.groupBox12);
            this.tabPage6.Controls.Add(this.groupBox11);
            this.tabPage6.Controls.Add(this.groupBox10);
            this.tabPage6.Controls.Add(this.groupBox8);
            this.tabPage6.Controls.Add(this.groupBox9);
            this.tabPage6.Controls.Add(this.groupBox7);
            this.tabPage6.Controls.Add(this.groupBox6);
            this.tabPage6.Location = new System.Drawing.Point(4, 4);
            this.tabPage6.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(472, 421);
            this.tabPage6.TabIndex = 2;
            this.tabPage6.Text = "Basic Settings";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.cmbTcpHighSpeed);
            this.groupBox13.Controls.Add(this.btnGetTcpHighSpeed);
            this.groupBox13.Location = new System.Drawing.Point(284, 229);
            this.groupBox13.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox13.Size = new System.Drawing.Size(183, 48);
            this.groupBox13.TabIndex = 18;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "TCP high speed";
            this.groupBox13.Visible = false;
            // 
            // cmbTcpHighSpeed
            // 
            this.cmbTcpHighSpeed.FormattingEnabled = true;
            this.cmbTcpHighSpeed.Location = new System.Drawing.Point(5, 19);
            this.cmbTcpHighSpeed.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cmbTcpHighSpeed.Name = "cmbTcpHighSpeed";
            this.cmbTcpHighSpeed.Size = new System.Drawing.Size(117, 20);
            this.cmbTcpHighSpeed.TabIndex = 15;
            // 
            // btnGetTcpHighSpeed
            // 
            this.btnGetTcpHighSpeed.Font = new System.Drawing.Font("黑体", 9.5F);
            this.btnGetTcpHighSpeed.Location = new System.Drawing.Point(139, 17);
            this.btnGetTcpHighSpeed.Name = "btnGetTcpHighSpeed";
            this.btnGetTcpHighSpeed.Size = new System.Drawing.Size(39, 23);
            this.btnGetTcpHighSpeed.TabIndex = 14;
            this.btnGetTcpHighSpeed.Text = "Get";
            this.btnGetTcpHighSpeed.UseVisualStyleBackColor = true;
            this.btnGetTcpHighSpeed.Click += new System.EventHandler(this.btnGetTcpHighSpeed_Click);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.btnGetHostName);
            this.groupBox12.Controls.Add(this.txtHostName);
            this.groupBox12.Location = new System.Drawing.Point(284, 154);
            this.groupBox12.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox12.Size = new System.Drawing.Size(183, 75);
            this.groupBox12.TabIndex = 17;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Host name";
            this.groupBox12.Visible = false;
            // 
            // btnGetHostName
            // 
            this.btnGetHostName.Font = new System.Drawing.Font("黑体", 9.5F);
            this.btnGetHostName.Location = new System.Drawing.Point(139, 43);
            this.btnGetHostName.Name = "btnGetHostName";
            this.btnGetHostName.Size = new System.Drawing.Size(39, 23);
            this.btnGetHostName.TabIndex = 14;
            this.btnGetHostName.Text = "Get";
            this.btnGetHostName.UseVisualStyleBackColor = true;
            this.btnGetHostName.Click += new System.EventHandler(this.btnGetHostName_Click);
            // 
            // txtHostName
            // 
            this.txtHostName.Location = new System.Drawing.Point(5, 19);
            this.txtHostName.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtHostName.Name = "txtHostName";
            this.txtHostName.Size = new System.Drawing.Size(173, 21);
            this.txtHostName.TabIndex = 13;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.label20);
            this.groupBox11.Controls.Add(this.btnSetCS);
            this.groupBox11.Controls.Add(this.btnGetCS);
            this.groupBox11.Controls.Add(this.rbClient);
            this.groupBox11.Controls.Add(this.rbServer);
            this.groupBox11.Controls.Add(this.txtClientIP);
            this.groupBox11.Controls.Add(this.txtServerPort);
            this.groupBox11.Controls.Add(this.txtClientPort);
            this.groupBox11.Location = new System.Drawing.Point(4, 308);
            this.groupBox11.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox11.Size = new System.Drawing.Size(271, 71);
            this.groupBox11.TabIndex = 17;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "TcpClient";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(7, 26);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(29, 12);
            this.label20.TabIndex = 32;
            this.label20.Text = "Port";
            // 
            // btnSetCS
            // 
            this.btnSetCS.Font = new System.Drawing.Font("黑体", 9.5F);
            this.btnSetCS.Location = new System.Drawing.Point(226, 44);
            this.btnSetCS.Name = "btnSetCS";
            this.btnSetCS.Size = new System.Drawing.Size(39, 23);
            this.btnSetCS.TabIndex = 31;
            this.btnSetCS.Text = "Set";
            this.btnSetCS.UseVisualStyleBackColor = true;
            this.btnSetCS.Click += new System.EventHandler(this.btnSetTcpMode_Click);
            // 
            // btnGetCS
            // 
            this.btnGetCS.Font = new System.Drawing.Font("黑体", 9.5F);
            this.btnGetCS.Location = new System.Drawing.Point(181, 44);
            this.btnGetCS.Name = "btnGetCS";
            this.btnGetCS.Size = new System.Drawing.Size(39, 23);
            this.btnGetCS.TabIndex = 30;
            this.btnGetCS.Text = "Get";
            this.btnGetCS.UseVisualStyleBackColor = true;
            this.btnGetCS.Click += new System.EventHandler(this.btnGetTcpMode_Click);
            // 
            // rbClient
            // 
            this.rbClient.AutoSize = true;
            this.rbClient.Location = new System.Drawing.Point(148, 26);
            this.rbClient.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.rbClient.Name = "rbClient";
            this.rbClient.Size = new System.Drawing.Size(59, 16);
            this.rbClient.TabIndex = 29;
            this.rbClient.TabStop = true;
            this.rbClient.Text = "Client";
            this.rbClient.UseVisualStyleBackColor = true;
            this.rbClient.Visible = false;
            // 
            // rbServer
            // 
            this.rbServer.AutoSize = true;
            this.rbServer.Location = new System.Drawing.Point(206, 6);
            this.rbServer.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.rbServer.Name = "rbServer";
            this.rbServer.Size = new System.Drawing.Size(59, 16);
            this.rbServer.TabIndex = 28;
            this.rbServer.TabStop = true;
            this.rbServer.Text = "Server";
            this.rbServer.UseVisualStyleBackColor = true;
            this.rbServer.Visible = false;
            // 
            // txtClientIP
            // 
            this.txtClientIP.Location = new System.Drawing.Point(253, 22);
            this.txtClientIP.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtClientIP.Name = "txtClientIP";
            this.txtClientIP.Size = new System.Drawing.Size(101, 21);
            this.txtClientIP.TabIndex = 19;
            this.txtClientIP.Visible = false;
            // 
            // txtServerPort
            // 
            this.txtServerPort.Location = new System.Drawing.Point(65, 21);
            this.txtServerPort.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtServerPort.Name = "txtServerPort";
            this.txtServerPort.Size = new System.Drawing.Size(39, 21);
            this.txtServerPort.TabIndex = 18;
            this.txtServerPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberU16_KeyPress);
            this.txtServerPort.Leave += new System.EventHandler(this.txtNumber_Leave);
            // 
            // txtClientPort
            // 
            this.txtClientPort.Location = new System.Drawing.Point(210, 21);
            this.txtClientPort.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtClientPort.Name = "txtClientPort";
            this.txtClientPort.Size = new System.Drawing.Size(39, 21);
            this.txtClientPort.TabIndex = 14;
            this.txtClientPort.Visible = false;
            this.txtClientPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberU16_KeyPress);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.btnGetMAC);
            this.groupBox10.Controls.Add(this.txtEthernetMac);
            this.groupBox10.Location = new System.Drawing.Point(284, 79);
            this.groupBox10.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox10.Size = new System.Drawing.Size(183, 75);
            this.groupBox10.TabIndex = 16;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "MAC";
            // 
            // btnGetMAC
            // 
            this.btnGetMAC.Font = new System.Drawing.Font("黑体", 9.5F);
            this.btnGetMAC.Location = new System.Drawing.Point(139, 43);
            this.btnGetMAC.Name = "btnGetMAC";
            this.btnGetMAC.Size = new System.Drawing.Size(39, 23);
            this.btnGetMAC.TabIndex = 14;
            this.btnGetMAC.Text = "Get";
            this.btnGetMAC.UseVisualStyleBackColor = true;
            this.btnGetMAC.Click += new System.EventHandler(this.btnGetMAC_Click);
            // 
            // txtEthernetMac
            // 
            this.txtEthernetMac.Location = new System.Drawing.Point(5, 19);
            this.txtEthernetMac.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtEthernetMac.Name = "txtEthernetMac";
            this.txtEthernetMac.Size = new System.Drawing.Size(173, 21);
            this.txtEthernetMac.TabIndex = 13;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.btnSetEthernet);
            this.groupBox8.Controls.Add(this.btnGetEthernet);
            this.groupBox8.Controls.Add(this.rbAutoIP);
            this.groupBox8.Controls.Add(this.rbStaticIP);
            this.groupBox8.Controls.Add(this.txtDns1);
            this.groupBox8.Controls.Add(this.label33);
            this.groupBox8.Controls.Add(this.label32);
            this.groupBox8.Controls.Add(this.txtMask);
            this.groupBox8.Controls.Add(this.txtIP);
            this.groupBox8.Controls.Add(this.label30);
            this.groupBox8.Controls.Add(this.label28);
            this.groupBox8.Controls.Add(this.txtGateway);
            this.groupBox8.Controls.Add(this.label22);
            this.groupBox8.Controls.Add(this.txtDns2);
            this.groupBox8.Location = new System.Drawing.Point(4, 108);
            this.groupBox8.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox8.Size = new System.Drawing.Size(271, 198);
            this.groupBox8.TabIndex = 14;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Ethernet";
            // 
            // btnSetEthernet
            // 
            this.btnSetEthernet.Font = new System.Drawing.Font("黑体", 9.5F);
            this.btnSetEthernet.Location = new System.Drawing.Point(226, 169);
            this.btnSetEthernet.Name = "btnSetEthernet";
            this.btnSetEthernet.Size = new System.Drawing.Size(39, 23);
            this.btnSetEthernet.TabIndex = 31;
            this.btnSetEthernet.Text = "Set";
            this.btnSetEthernet.UseVisualStyleBackColor = true;
            this.btnSetEthernet.Click += new System.EventHandler(this.btnSetEthernet_Click);
            // 
            // btnGetEthernet
            // 
            this.btnGetEthernet.Font = new System.Drawing.Font("黑体", 9.5F);
            this.btnGetEthernet.Location = new System.Drawing.Point(181, 169);
            this.btnGetEthernet.Name = "btnGetEthernet";
            this.btnGetEthernet.Size = new System.Drawing.Size(39, 23);
            this.btnGetEthernet.TabIndex = 30;
            this.btnGetEthernet.Text = "Get";
            this.btnGetEthernet.UseVisualStyleBackColor = true;
            this.btnGetEthernet.Click += new System.EventHandler(this.btnGetEthernet_Click);
            // 
            // rbAutoIP
            // 
            this.rbAutoIP.AutoSize = true;
            this.rbAutoIP.Location = new System.Drawing.Point(141, 21);
            this.rbAutoIP.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.rbAutoIP.Name = "rbAutoIP";
            this.rbAutoIP.Size = new System.Drawing.Size(65, 16);
            this.rbAutoIP.TabIndex = 29;
            this.rbAutoIP.TabStop = true;
            this.rbAutoIP.Text = "Auto IP";
            this.rbAutoIP.UseVisualStyleBackColor = true;
            this.rbAutoIP.CheckedChanged += new System.EventHandler(this.rbAutoIP_CheckedChanged);
            // 
            // rbStaticIP
            // 
            this.rbStaticIP.AutoSize = true;
            this.rbStaticIP.Location = new System.Drawing.Point(35, 21);
            this.rbStaticIP.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.rbStaticIP.Name = "rbStaticIP";
            this.rbStaticIP.Size = new System.Drawing.Size(77, 16);
            this.rbStaticIP.TabIndex = 28;
            this.rbStaticIP.TabStop = true;
            this.rbStaticIP.Text = "Static IP";
            this.rbStaticIP.UseVisualStyleBackColor = true;
            // 
            // txtDns1
            // 
            this.txtDns1.Location = new System.Drawing.Point(65, 126);
            this.txtDns1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtDns1.Name = "txtDns1";
            this.txtDns1.Size = new System.Drawing.Size(101, 21);
            this.txtDns1.TabIndex = 26;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(7, 132);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(29, 12);
            this.label33.TabIndex = 24;
            this.label33.Text = "DNS1";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(7, 149);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(29, 12);
            this.label32.TabIndex = 21;
            this.label32.Text = "DNS2";
            // 
            // txtMask
            // 
            this.txtMask.Location = new System.Drawing.Point(65, 70);
            this.txtMask.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtMask.Name = "txtMask";
            this.txtMask.Size = new System.Drawing.Size(101, 21);
            this.txtMask.TabIndex = 19;
            // 
            // txtIP
            // 
            this.txtIP.Location = new System.Drawing.Point(65, 47);
            this.txtIP.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new System.Drawing.Size(101, 21);
            this.txtIP.TabIndex = 18;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(7, 97);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(47, 12);
            this.label30.TabIndex = 17;
            this.label30.Text = "Gateway";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(7, 74);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(29, 12);
            this.label28.TabIndex = 15;
            this.label28.Text = "Mask";
            // 
            // txtGateway
            // 
            this.txtGateway.Location = new System.Drawing.Point(65, 93);
            this.txtGateway.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtGateway.Name = "txtGateway";
            this.txtGateway.Size = new System.Drawing.Size(101, 21);
            this.txtGateway.TabIndex = 14;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(7, 51);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(17, 12);
            this.label22.TabIndex = 10;
            this.label22.Text = "IP";
            // 
            // txtDns2
            // 
            this.txtDns2.Location = new System.Drawing.Point(65, 149);
            this.txtDns2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtDns2.Name = "txtDns2";
            this.txtDns2.Size = new System.Drawing.Size(101, 21);
            this.txtDns2.TabIndex = 27;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.txtRs485Address);
            this.groupBox9.Controls.Add(this.btnSetRS485Baudrate);
            this.groupBox9.Controls.Add(this.btnGetRS485Params);
            this.groupBox9.Controls.Add(this.cmbRs485Baudrate);
            this.groupBox9.Controls.Add(this.label27);
            this.groupBox9.Location = new System.Drawing.Point(4, 56);
            this.groupBox9.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox9.Size = new System.Drawing.Size(271, 50);
            this.groupBox9.TabIndex = 14;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "RS485";
            // 
            // txtRs485Address
            // 
            this.txtRs485Address.Location = new System.Drawing.Point(148, 20);
            this.txtRs485Address.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtRs485Address.MaxLength = 3;
            this.txtRs485Address.Name = "txtRs485Address";
            this.txtRs485Address.Size = new System.Drawing.Size(31, 21);
            this.txtRs485Address.TabIndex = 14;
            this.txtRs485Address.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnly_KeyPress);
            // 
            // btnSetRS485Baudrate
            // 
            this.btnSetRS485Baudrate.Font = new System.Drawing.Font("黑体", 9.5F);
            this.btnSetRS485Baudrate.Location = new System.Drawing.Point(226, 18);
            this.btnSetRS485Baudrate.Name = "btnSetRS485Baudrate";
            this.btnSetRS485Baudrate.Size = new System.Drawing.Size(39, 23);
            this.btnSetRS485Baudrate.TabIndex = 13;
            this.btnSetRS485Baudrate.Text = "Set";
            this.btnSetRS485Baudrate.UseVisualStyleBackColor = true;
            this.btnSetRS485Baudrate.Click += new System.EventHandler(this.btnSetRS485Params_Click);
            // 
            // btnGetRS485Params
            // 
            this.btnGetRS485Params.Font = new System.Drawing.Font("黑体", 9.5F);
            this.btnGetRS485Params.Location = new System.Drawing.Point(181, 18);
            this.btnGetRS485Params.Name = "btnGetRS485Params";
            this.btnGetRS485Params.Size = new System.Drawing.Size(39, 23);
            this.btnGetRS485Params.TabIndex = 12;
            this.btnGetRS485Params.Text = "Get";
            this.btnGetRS485Params.UseVisualStyleBackColor = true;
            this.btnGetRS485Params.Click += new System.EventHandler(this.btnGetRS485Params_Click);
            // 
            // cmbRs485Baudrate
            // 
            this.cmbRs485Baudrate.FormattingEnabled = true;
            this.cmbRs485Baudrate.Location = new System.Drawing.Point(65, 20);
            this.cmbRs485Baudrate.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cmbRs485Baudrate.Name = "cmbRs485Baudrate";
            this.cmbRs485Baudrate.Size = new System.Drawing.Size(82, 20);
            this.cmbRs485Baudrate.TabIndex = 11;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(7, 21);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(53, 12);
            this.label27.TabIndex = 10;
            this.label27.Text = "Baudrate";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.btnSetTime);
            this.groupBox7.Controls.Add(this.btnGetTime);
            this.groupBox7.Controls.Add(this.txtReadTime);
            this.groupBox7.Location = new System.Drawing.Point(284, 4);
            this.groupBox7.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox7.Size = new System.Drawing.Size(183, 75);
            this.groupBox7.TabIndex = 1;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Time";
            // 
            // btnSetTime
            // 
            this.btnSetTime.Font = new System.Drawing.Font("黑体", 9.5F);
            this.btnSetTime.Location = new System.Drawing.Point(139, 43);
            this.btnSetTime.Name = "btnSetTime";
            this.btnSetTime.Size = new System.Drawing.Size(39, 23);
            this.btnSetTime.TabIndex = 15;
            this.btnSetTime.Text = "Set";
            this.btnSetTime.UseVisualStyleBackColor = true;
            this.btnSetTime.Click += new System.EventHandler(this.btnSetTime_Click);
            // 
            // btnGetTime
            // 
            this.btnGetTime.Font = new System.Drawing.Font("黑体", 9.5F);
            this.btnGetTime.Location = new System.Drawing.Point(94, 43);
            this.btnGetTime.Name = "btnGetTime";
            this.btnGetTime.Size = new System.Drawing.Size(39, 23);
            this.btnGetTime.TabIndex = 14;
            this.btnGetTime.Text = "Get";
            this.btnGetTime.UseVisualStyleBackColor = true;
            this.btnGetTime.Click += new System.EventHandler(this.btnGetTime_Click);
            // 
            // txtReadTime
            // 
            this.txtReadTime.Location = new System.Drawing.Point(5, 19);
            this.txtReadTime.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtReadTime.Name = "txtReadTime";
            this.txtReadTime.Size = new System.Drawing.Size(173, 21);
            this.txtReadTime.TabIndex = 13;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.btnSetRS232Baudrate);
            this.groupBox6.Controls.Add(this.btnGetRS232Params);
            this.groupBox6.Controls.Add(this.cmbRs232Baudrate);
            this.groupBox6.Controls.Add(this.label18);
            this.groupBox6.Location = new System.Drawing.Point(4, 4);
            this.groupBox6.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox6.Size = new System.Drawing.Size(271, 50);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "RS232";
            // 
            // btnSetRS232Baudrate
            // 
            this.btnSetRS232Baudrate.Font = new System.Drawing.Font("黑体", 9.5F);
            this.btnSetRS232Baudrate.Location = new System.Drawing.Point(226, 19);
            this.btnSetRS232Baudrate.Name = "btnSetRS232Baudrate";
            this.btnSetRS232Baudrate.Size = new System.Drawing.Size(39, 23);
            this.btnSetRS232Baudrate.TabIndex = 13;
            this.btnSetRS232Baudrate.Text = "Set";
            this.btnSetRS232Baudrate.UseVisualStyleBackColor = true;
            this.btnSetRS232Baudrate.Click += new System.EventHandler(this.btnSetRS232Params_Click);
            // 
            // btnGetRS232Params
            // 
            this.btnGetRS232Params.Font = new System.Drawing.Font("黑体", 9.5F);
            this.btnGetRS232Params.Location = new System.Drawing.Point(181, 19);
            this.btnGetRS232Params.Name = "btnGetRS232Params";
            this.btnGetRS232Params.Size = new System.Drawing.Size(39, 23);
            this.btnGetRS232Params.TabIndex = 12;
            this.btnGetRS232Params.Text = "Get";
            this.btnGetRS232Params.UseVisualStyleBackColor = true;
            this.btnGetRS232Params.Click += new System.EventHandler(this.btnGetRS232Params_Click);
            // 
            // cmbRs232Baudrate
            // 
            this.cmbRs232Baudrate.FormattingEnabled = true;
            this.cmbRs232Baudrate.Location = new System.Drawing.Point(65, 20);
            this.cmbRs232Baudrate.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cmbRs232Baudrate.Name = "cmbRs232Baudrate";
            this.cmbRs232Baudrate.Size = new System.Drawing.Size(82, 20);
            this.cmbRs232Baudrate.TabIndex = 11;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(7, 21);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 10;
            this.label18.Text = "Baudrate";
            #endregion

            #region gpio setting
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.groupBox19);
            this.tabPage7.Controls.Add(this.groupBox18);
            this.tabPage7.Controls.Add(this.groupBox17);
            this.tabPage7.Controls.Add(this.groupBox15);
            this.tabPage7.Controls.Add(this.groupBox14);
            this.tabPage7.Location = new System.Drawing.Point(4, 4);
            this.tabPage7.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(472, 421);
            this.tabPage7.TabIndex = 3;
            this.tabPage7.Text = "GPIO Settings";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.btnSetBeepOnOff);
            this.groupBox19.Controls.Add(this.cmbBeepOnOff);
            this.groupBox19.Location = new System.Drawing.Point(4, 184);
            this.groupBox19.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox19.Size = new System.Drawing.Size(229, 52);
            this.groupBox19.TabIndex = 17;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Beep On/Off";
            // 
            // btnSetBeepOnOff
            // 
            this.btnSetBeepOnOff.Font = new System.Drawing.Font("黑体", 9.5F);
            this.btnSetBeepOnOff.Location = new System.Drawing.Point(181, 19);
            this.btnSetBeepOnOff.Name = "btnSetBeepOnOff";
            this.btnSetBeepOnOff.Size = new System.Drawing.Size(39, 23);
            this.btnSetBeepOnOff.TabIndex = 14;
            this.btnSetBeepOnOff.Text = "Set";
            this.btnSetBeepOnOff.UseVisualStyleBackColor = true;
            this.btnSetBeepOnOff.Click += new System.EventHandler(this.btnSetBeepOnOff_Click);
            // 
            // cmbBeepOnOff
            // 
            this.cmbBeepOnOff.FormattingEnabled = true;
            this.cmbBeepOnOff.Items.AddRange(new object[] {
            "On",
            "Off"});
            this.cmbBeepOnOff.Location = new System.Drawing.Point(21, 21);
            this.cmbBeepOnOff.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cmbBeepOnOff.Name = "cmbBeepOnOff";
            this.cmbBeepOnOff.Size = new System.Drawing.Size(138, 20);
            this.cmbBeepOnOff.TabIndex = 7;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.cbReportOnOff);
            this.groupBox18.Controls.Add(this.label63);
            this.groupBox18.Controls.Add(this.txtDelayTime);
            this.groupBox18.Controls.Add(this.label62);
            this.groupBox18.Controls.Add(this.label61);
            this.groupBox18.Controls.Add(this.cmbGPITriggerStop);
            this.groupBox18.Controls.Add(this.txtGPITriggerCmd);
            this.groupBox18.Controls.Add(this.btnGetGPITrigger);
            this.groupBox18.Controls.Add(this.label58);
            this.groupBox18.Controls.Add(this.label59);
            this.groupBox18.Controls.Add(this.label60);
            this.groupBox18.Controls.Add(this.btnSetGPITrigger);
            this.groupBox18.Controls.Add(this.cmbGPITriggerStart);
            this.groupBox18.Controls.Add(this.cmbGPITriggerPort);
            this.groupBox18.Location = new System.Drawing.Point(239, 128);
            this.groupBox18.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox18.Size = new System.Drawing.Size(228, 237);
            this.groupBox18.TabIndex = 25;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "GPI trigger settings";
            // 
            // cbReportOnOff
            // 
            this.cbReportOnOff.AutoSize = true;
            this.cbReportOnOff.Location = new System.Drawing.Point(9, 172);
            this.cbReportOnOff.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cbReportOnOff.Name = "cbReportOnOff";
            this.cbReportOnOff.Size = new System.Drawing.Size(96, 16);
            this.cbReportOnOff.TabIndex = 31;
            this.cbReportOnOff.Text = "Report OnOff";
            this.cbReportOnOff.UseVisualStyleBackColor = true;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(188, 145);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(35, 12);
            this.label63.TabIndex = 30;
            this.label63.Text = "*10ms";
            // 
            // txtDelayTime
            // 
            this.txtDelayTime.Location = new System.Drawing.Point(141, 141);
            this.txtDelayTime.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtDelayTime.MaxLength = 5;
            this.txtDelayTime.Name = "txtDelayTime";
            this.txtDelayTime.Size = new System.Drawing.Size(45, 21);
            this.txtDelayTime.TabIndex = 29;
            this.txtDelayTime.Text = "0";
            this.txtDelayTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberU16_KeyPress);
            this.txtDelayTime.Leave += new System.EventHandler(this.txtNumber_Leave);
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(77, 147);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(65, 12);
            this.label62.TabIndex = 28;
            this.label62.Text = "Delay Time";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(77, 119);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(29, 12);
            this.label61.TabIndex = 27;
            this.label61.Text = "Stop";
            // 
            // cmbGPITriggerStop
            // 
            this.cmbGPITriggerStop.FormattingEnabled = true;
            this.cmbGPITriggerStop.Location = new System.Drawing.Point(118, 117);
            this.cmbGPITriggerStop.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cmbGPITriggerStop.Name = "cmbGPITriggerStop";
            this.cmbGPITriggerStop.Size = new System.Drawing.Size(102, 20);
            this.cmbGPITriggerStop.TabIndex = 26;
            this.cmbGPITriggerStop.SelectedIndexChanged += new System.EventHandler(this.cmbGPITriggerStop_SelectedIndexChanged);
            // 
            // txtGPITriggerCmd
            // 
            this.txtGPITriggerCmd.Location = new System.Drawing.Point(59, 41);
            this.txtGPITriggerCmd.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtGPITriggerCmd.Multiline = true;
            this.txtGPITriggerCmd.Name = "txtGPITriggerCmd";
            this.txtGPITriggerCmd.Size = new System.Drawing.Size(161, 65);
            this.txtGPITriggerCmd.TabIndex = 25;
            this.txtGPITriggerCmd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Hex_KeyPress);
            // 
            // btnGetGPITrigger
            // 
            this.btnGetGPITrigger.Font = new System.Drawing.Font("黑体", 9.5F);
            this.btnGetGPITrigger.Location = new System.Drawing.Point(138, 202);
            this.btnGetGPITrigger.Name = "btnGetGPITrigger";
            this.btnGetGPITrigger.Size = new System.Drawing.Size(39, 23);
            this.btnGetGPITrigger.TabIndex = 24;
            this.btnGetGPITrigger.Text = "Get";
            this.btnGetGPITrigger.UseVisualStyleBackColor = true;
            this.btnGetGPITrigger.Click += new System.EventHandler(this.btnGetGPITrigger_Click);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(7, 43);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(53, 12);
            this.label58.TabIndex = 17;
            this.label58.Text = "Bind cmd";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(97, 19);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(35, 12);
            this.label59.TabIndex = 16;
            this.label59.Text = "Start";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(7, 19);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(29, 12);
            this.label60.TabIndex = 15;
            this.label60.Text = "Port";
            // 
            // btnSetGPITrigger
            // 
            this.btnSetGPITrigger.Font = new System.Drawing.Font("黑体", 9.5F);
            this.btnSetGPITrigger.Location = new System.Drawing.Point(181, 202);
            this.btnSetGPITrigger.Name = "btnSetGPITrigger";
            this.btnSetGPITrigger.Size = new System.Drawing.Size(39, 23);
            this.btnSetGPITrigger.TabIndex = 14;
            this.btnSetGPITrigger.Text = "Set";
            this.btnSetGPITrigger.UseVisualStyleBackColor = true;
            this.btnSetGPITrigger.Click += new System.EventHandler(this.btnSetGPITrigger_Click);
            // 
            // cmbGPITriggerStart
            // 
            this.cmbGPITriggerStart.FormattingEnabled = true;
            this.cmbGPITriggerStart.Location = new System.Drawing.Point(135, 16);
            this.cmbGPITriggerStart.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cmbGPITriggerStart.Name = "cmbGPITriggerStart";
            this.cmbGPITriggerStart.Size = new System.Drawing.Size(85, 20);
            this.cmbGPITriggerStart.TabIndex = 7;
            // 
            // cmbGPITriggerPort
            // 
            this.cmbGPITriggerPort.FormattingEnabled = true;
            this.cmbGPITriggerPort.Items.AddRange(new object[] {
            "GPI1",
            "GPI2",
            "GPI3",
            "GPI4",
            "GPI5",
            "GPI6"});
            this.cmbGPITriggerPort.Location = new System.Drawing.Point(48, 16);
            this.cmbGPITriggerPort.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cmbGPITriggerPort.Name = "cmbGPITriggerPort";
            this.cmbGPITriggerPort.Size = new System.Drawing.Size(45, 20);
            this.cmbGPITriggerPort.TabIndex = 1;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.btnSetBeep);
            this.groupBox17.Controls.Add(this.cmbBeepFreqs);
            this.groupBox17.Controls.Add(this.cmbBeep);
            this.groupBox17.Location = new System.Drawing.Point(4, 128);
            this.groupBox17.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox17.Size = new System.Drawing.Size(229, 52);
            this.groupBox17.TabIndex = 16;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Beep";
            this.groupBox17.Visible = false;
            // 
            // btnSetBeep
            // 
            this.btnSetBeep.Font = new System.Drawing.Font("黑体", 9.5F);
            this.btnSetBeep.Location = new System.Drawing.Point(181, 19);
            this.btnSetBeep.Name = "btnSetBeep";
            this.btnSetBeep.Size = new System.Drawing.Size(39, 23);
            this.btnSetBeep.TabIndex = 14;
            this.btnSetBeep.Text = "Set";
            this.btnSetBeep.UseVisualStyleBackColor = true;
            this.btnSetBeep.Click += new System.EventHandler(this.btnSetBeep_Click);
            // 
            // cmbBeepFreqs
            // 
            this.cmbBeepFreqs.FormattingEnabled = true;
            this.cmbBeepFreqs.Items.AddRange(new object[] {
            "Only one",
            "Keep"});
            this.cmbBeepFreqs.Location = new System.Drawing.Point(88, 21);
            this.cmbBeepFreqs.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cmbBeepFreqs.Name = "cmbBeepFreqs";
            this.cmbBeepFreqs.Size = new System.Drawing.Size(71, 20);
            this.cmbBeepFreqs.TabIndex = 7;
            // 
            // cmbBeep
            // 
            this.cmbBeep.FormattingEnabled = true;
            this.cmbBeep.Items.AddRange(new object[] {
            "Off",
            "Beep"});
            this.cmbBeep.Location = new System.Drawing.Point(21, 21);
            this.cmbBeep.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cmbBeep.Name = "cmbBeep";
            this.cmbBeep.Size = new System.Drawing.Size(63, 20);
            this.cmbBeep.TabIndex = 1;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.lblGPI6);
            this.groupBox15.Controls.Add(this.lblGPI5);
            this.groupBox15.Controls.Add(this.lblGPI4);
            this.groupBox15.Controls.Add(this.lblGPI3);
            this.groupBox15.Controls.Add(this.lblGPI2);
            this.groupBox15.Controls.Add(this.lblGPI1);
            this.groupBox15.Controls.Add(this.label37);
            this.groupBox15.Controls.Add(this.label36);
            this.groupBox15.Controls.Add(this.label35);
            this.groupBox15.Controls.Add(this.label34);
            this.groupBox15.Controls.Add(this.label31);
            this.groupBox15.Controls.Add(this.label29);
            this.groupBox15.Controls.Add(this.button24);
            this.groupBox15.Location = new System.Drawing.Point(239, 4);
            this.groupBox15.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox15.Size = new System.Drawing.Size(228, 120);
            this.groupBox15.TabIndex = 1;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "GPI State";
            // 
            // lblGPI6
            // 
            this.lblGPI6.AutoSize = true;
            this.lblGPI6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblGPI6.Location = new System.Drawing.Point(175, 69);
            this.lblGPI6.Name = "lblGPI6";
            this.lblGPI6.Size = new System.Drawing.Size(17, 12);
            this.lblGPI6.TabIndex = 25;
            this.lblGPI6.Text = "--";
            this.lblGPI6.Visible = false;
            // 
            // lblGPI5
            // 
            this.lblGPI5.AutoSize = true;
            this.lblGPI5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblGPI5.Location = new System.Drawing.Point(57, 69);
            this.lblGPI5.Name = "lblGPI5";
            this.lblGPI5.Size = new System.Drawing.Size(17, 12);
            this.lblGPI5.TabIndex = 24;
            this.lblGPI5.Text = "--";
            this.lblGPI5.Visible = false;
            // 
            // lblGPI4
            // 
            this.lblGPI4.AutoSize = true;
            this.lblGPI4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblGPI4.Location = new System.Drawing.Point(175, 44);
            this.lblGPI4.Name = "lblGPI4";
            this.lblGPI4.Size = new System.Drawing.Size(0, 12);
            this.lblGPI4.TabIndex = 23;
            // 
            // lblGPI3
            // 
            this.lblGPI3.AutoSize = true;
            this.lblGPI3.ForeColor = System.Drawing.Color.Lime;
            this.lblGPI3.Location = new System.Drawing.Point(57, 44);
            this.lblGPI3.Name = "lblGPI3";
            this.lblGPI3.Size = new System.Drawing.Size(0, 12);
            this.lblGPI3.TabIndex = 22;
            // 
            // lblGPI2
            // 
            this.lblGPI2.AutoSize = true;
            this.lblGPI2.ForeColor = System.Drawing.Color.Lime;
            this.lblGPI2.Location = new System.Drawing.Point(175, 19);
            this.lblGPI2.Name = "lblGPI2";
            this.lblGPI2.Size = new System.Drawing.Size(0, 12);
            this.lblGPI2.TabIndex = 21;
            // 
            // lblGPI1
            // 
            this.lblGPI1.AutoSize = true;
            this.lblGPI1.ForeColor = System.Drawing.Color.Lime;
            this.lblGPI1.Location = new System.Drawing.Point(57, 19);
            this.lblGPI1.Name = "lblGPI1";
            this.lblGPI1.Size = new System.Drawing.Size(0, 12);
            this.lblGPI1.TabIndex = 20;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(124, 69);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(29, 12);
            this.label37.TabIndex = 19;
            this.label37.Text = "GPI6";
            this.label37.Visible = false;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(124, 44);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(29, 12);
            this.label36.TabIndex = 18;
            this.label36.Text = "GPI4";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(124, 19);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(29, 12);
            this.label35.TabIndex = 17;
            this.label35.Text = "GPI2";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(7, 69);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(29, 12);
            this.label34.TabIndex = 16;
            this.label34.Text = "GPI5";
            this.label34.Visible = false;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(7, 44);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(29, 12);
            this.label31.TabIndex = 15;
            this.label31.Text = "GPI3";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(7, 19);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(29, 12);
            this.label29.TabIndex = 11;
            this.label29.Text = "GPI1";
            // 
            // button24
            // 
            this.button24.Font = new System.Drawing.Font("黑体", 9.5F);
            this.button24.Location = new System.Drawing.Point(181, 91);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(39, 23);
            this.button24.TabIndex = 14;
            this.button24.Text = "Get";
            this.button24.UseVisualStyleBackColor = true;
            this.button24.Click += new System.EventHandler(this.btnGetGPIState_Click);
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.btnSetGPO);
            this.groupBox14.Controls.Add(this.cmbGPO6);
            this.groupBox14.Controls.Add(this.cbGPO6);
            this.groupBox14.Controls.Add(this.cmbGPO4);
            this.groupBox14.Controls.Add(this.cbGPO4);
            this.groupBox14.Controls.Add(this.cmbGPO2);
            this.groupBox14.Controls.Add(this.cbGPO2);
            this.groupBox14.Controls.Add(this.cmbGPO5);
            this.groupBox14.Controls.Add(this.cbGPO5);
            this.groupBox14.Controls.Add(this.cmbGPO3);
            this.groupBox14.Controls.Add(this.cbGPO3);
            this.groupBox14.Controls.Add(this.cmbGPO1);
            this.groupBox14.Controls.Add(this.cbGPO1);
            this.groupBox14.Location = new System.Drawing.Point(4, 4);
            this.groupBox14.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox14.Size = new System.Drawing.Size(229, 120);
            this.groupBox14.TabIndex = 0;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "GPO";
            // 
            // btnSetGPO
            // 
            this.btnSetGPO.Font = new System.Drawing.Font("黑体", 9.5F);
            this.btnSetGPO.Location = new System.Drawing.Point(181, 91);
            this.btnSetGPO.Name = "btnSetGPO";
            this.btnSetGPO.Size = new System.Drawing.Size(39, 23);
            this.btnSetGPO.TabIndex = 14;
            this.btnSetGPO.Text = "Set";
            this.btnSetGPO.UseVisualStyleBackColor = true;
            this.btnSetGPO.Click += new System.EventHandler(this.btnSetGPO_Click);
            // 
            // cmbGPO6
            // 
            this.cmbGPO6.FormattingEnabled = true;
            this.cmbGPO6.Items.AddRange(new object[] {
            "Low",
            "High"});
            this.cmbGPO6.Location = new System.Drawing.Point(175, 66);
            this.cmbGPO6.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cmbGPO6.Name = "cmbGPO6";
            this.cmbGPO6.Size = new System.Drawing.Size(45, 20);
            this.cmbGPO6.TabIndex = 11;
            this.cmbGPO6.Visible = false;
            #endregion
        }
    }
}
