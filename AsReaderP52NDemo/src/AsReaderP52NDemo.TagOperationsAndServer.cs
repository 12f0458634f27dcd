/*
 * Event handlers for a reader demo form: the write, lock and kill tabs copy the antenna
 * checkboxes, area choice, password and an optional match filter into a parameter object and hand
 * it to Device, logging any exception to the Devmes box. Match-data boxes are filled from the
 * selected dgvTags row, where cell 4 is used for EPC, 8 for TID and 9 otherwise. Upgrade buttons
 * stop GetTemperatureTimer, open a modal Upgrade form and pass it two callbacks that either
 * disconnect by connectType and close it, or restart the timer if still connected. The TCP server
 * button creates the server, probes the base version and only sets isConnected when
 * isRevBaseVersion came back true or the user accepts. Serial port combos are refilled from
 * GetPortList on click, drop-down or label double-click.
 */
using DalmeRen;
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

namespace AsReaderP52N_Demo
{
    public partial class AsReaderP52NDemo : Form
    {
        #region write tab events
        /// <summary>
        /// An empty data box only logs a message and nothing is sent; every conversion error below
        /// is caught and logged with a "Write:" prefix.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtWriteData.Text == "")
                {
                    this.ShowParamsNullErrorMessage();
                }
                else
                {
                    WriteParameters param = new WriteParameters();
                    param.Ant1 = this.cbIvtAnt1.Checked;
                    param.Ant2 = this.cbIvtAnt2.Checked;
                    param.Ant3 = this.cbIvtAnt3.Checked;
                    param.Ant4 = this.cbIvtAnt4.Checked;
                    param.Ant5 = this.cbIvtAnt5.Checked;
                    param.Ant6 = this.cbIvtAnt6.Checked;
                    param.Ant7 = this.cbIvtAnt7.Checked;
                    param.Ant8 = this.cbIvtAnt8.Checked;
                    // The radio buttons are checked in order Reserved, EPC, TID, and anything else
                    // falls through to User.
                    param.DataArea = (rbWriteReserved.Checked ? Types.WriteTagArea.Reserved : (rbWriteEPC.Checked ? Types.WriteTagArea.EPC : (rbWriteTID.Checked ? Types.WriteTagArea.TID : Types.WriteTagArea.User)));
                    // An empty start address means word 0; a non-numeric value or one above 65535
                    // makes Convert.ToUInt16 throw into the catch.
                    param.WordStartAddress = Convert.ToUInt16(txtWriteStartAddress.Text == "" ? "0" : txtWriteStartAddress.Text);
                    // Each word is four hex characters, so the data is right-padded with '0' to 4
                    // × length; with length 2, "AB12" becomes "AB120000". Data already longer is
                    // left as is, and an empty, non-numeric or negative length throws and is
                    // logged.
                    param.WriteData = txtWriteData.Text.PadRight(4 * Convert.ToInt32(txtWriteLength.Text), '0');
                    param.Password = txtWritePwd.Text;

                    if (cbMatchWrite.Checked)
                    {
                        // Same EPC, TID, else User chain as the data area, but Reserved is not
                        // offered for matching.
                        param.MatchArea = (rbWriteMatchEPC.Checked ? Types.MatchArea.EPC : (rbWriteMatchTID.Checked ? Types.MatchArea.TID : Types.MatchArea.User));
                        param.MatchStartAddress = Convert.ToUInt16(txtWriteMatchStartAddress.Text == "" ? "0" : txtWriteMatchStartAddress.Text);
                        param.MatchData = txtWriteMatchData.Text;
                    }
                    else
                    {
                        // With None only the area is set; MatchData and MatchStartAddress keep
                        // their defaults.
                        param.MatchArea = Types.MatchArea.None;
                    }
                    Device.WriteTag(param);
                }
            }
            catch (Exception ex)
            {
                ShowMessage("Write:" + ex.Message);
            }
        }

        private void cbMatchWrite_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbMatchWrite.Checked)
            {
                if (this.dgvTags.SelectedRows.Count > 0)
                {
                    // The cell index follows the match-area radio: 4 for EPC, 8 for TID, 9 for
                    // User.
                    this.txtWriteMatchData.Text = this.dgvTags.SelectedRows[0].Cells[(this.rbWriteMatchEPC.Checked ? 4 : (this.rbWriteMatchTID.Checked ? 8 : 9))].Value.ToString();
                    // EPC matching starts at word 2, the others at 0, and the write start address
                    // is reset by the same rule for the write area.
                    this.txtWriteMatchStartAddress.Text = (this.rbWriteMatchEPC.Checked ? "2" : "0");
                    this.txtWriteStartAddress.Text = (this.rbWriteEPC.Checked ? "2" : "0");
                }
            }
        }

        /// <summary>
        /// Shared by all three match-area radios; both the radio being cleared and the one being
        /// set raise this event.
        /// </summary>
        private void rbWriteMatchArea_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbMatchWrite.Checked)
            {
                if (this.dgvTags.SelectedRows.Count > 0)
                {
                    RadioButton rb = (RadioButton)sender;
                    // Only the newly checked radio copies its cell, so the cleared one cannot
                    // overwrite the text afterwards.
                    if (rb.Checked)
                        this.txtWriteMatchData.Text = this.dgvTags.SelectedRows[0].Cells[(rb.Equals(this.rbWriteMatchEPC) ? 4 : (rb.Equals(this.rbWriteMatchTID) ? 8 : 9))].Value.ToString();
                    // This runs on both events but reads the current radio state, so the final
                    // value is the same either way.
                    this.txtWriteMatchStartAddress.Text = (this.rbWriteMatchEPC.Checked ? "2" : "0");
                }
            }
        }

        private void rbWriteEPC_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the write start word in step with the area: 2 for EPC, 0 for any other area.
            this.txtWriteStartAddress.Text = (this.rbWriteEPC.Checked ? "2" : "0");
        }
        #endregion
        #region lock tab events
        /// <summary>
        /// Lock area and lock type are sent as the combo boxes' selected indexes, so the item order
        /// in each combo is the code the device receives.
        /// </summary>
        private void btnLock_Click(object sender, EventArgs e)
        {
            try
            {
                LockParameters param = new LockParameters();
                param.Ant1 = this.cbIvtAnt1.Checked;
                param.Ant2 = this.cbIvtAnt2.Checked;
                param.Ant3 = this.cbIvtAnt3.Checked;
                param.Ant4 = this.cbIvtAnt4.Checked;
                param.Ant5 = this.cbIvtAnt5.Checked;
                param.Ant6 = this.cbIvtAnt6.Checked;
                param.Ant7 = this.cbIvtAnt7.Checked;
                param.Ant8 = this.cbIvtAnt8.Checked;
                param.Password = this.txtLockPwd.Text;
                param.LockArea = (byte)this.cmbLockArea.SelectedIndex;
                param.LockType = (byte)this.cmbLockTypes.SelectedIndex;

                if (cbLockMatch.Checked)
                {
                    param.MatchArea = (this.rbLockMatchEPC.Checked ? Types.MatchArea.EPC : (this.rbLockMatchTID.Checked ? Types.MatchArea.TID : Types.MatchArea.User));
                    param.MatchData = this.txtLockMatchData.Text;
                    // Unlike the write tab, an empty start address is not turned into 0 here; the
                    // conversion throws and the catch logs "Lock:".
                    param.MatchStartAddress = Convert.ToUInt16(this.txtLockStartAddress.Text);
                }
                else
                {
                    param.MatchArea = Types.MatchArea.None;
                }
                Device.LockTag(param);
            }
            catch (Exception ex)
            {
                ShowMessage("Lock:" + ex.Message);
            }
        }

        /// <summary>
        /// Only the match data is filled; the lock start address is left as the user typed it.
        /// </summary>
        private void ckLockMatch_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbLockMatch.Checked)
            {
                if (this.dgvTags.SelectedRows.Count > 0)
                {
                    this.txtLockMatchData.Text = this.dgvTags.SelectedRows[0].Cells[(this.rbLockMatchEPC.Checked ? 4 : (this.rbLockMatchTID.Checked ? 8 : 9))].Value.ToString();
                }
            }
        }

        private void rbLockMatchArea_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbLockMatch.Checked)
            {
                if (this.dgvTags.SelectedRows.Count > 0)
                {
                    RadioButton rb = (RadioButton)sender;
                    // The guard skips the event raised by the radio being unchecked, as on the
                    // write tab.
                    if (rb.Checked)
                        this.txtLockMatchData.Text = this.dgvTags.SelectedRows[0].Cells[(rb.Equals(this.rbLockMatchEPC) ? 4 : (rb.Equals(this.rbLockMatchTID) ? 8 : 9))].Value.ToString();
                }
            }
        }

        private void cmbLockTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the button caption changes; the selected index itself is still what
            // btnLock_Click sends as LockType.
            if (this.cmbLockTypes.SelectedIndex == 0 || this.cmbLockTypes.SelectedIndex == 2)
                this.btnLock.Text = "UnLock";
            else
                this.btnLock.Text = "Lock";
        }



        #endregion

        #region kill tab events
        /// <summary>
        /// Built like btnLock_Click but with no area or type; an empty or invalid start address
        /// throws into the catch and logs "Kill:".
        /// </summary>
        private void btnKill_Click_1(object sender, EventArgs e)
        {
            try
            {
                KillParameters param = new KillParameters();
                param.Ant1 = this.cbIvtAnt1.Checked;
                param.Ant2 = this.cbIvtAnt2.Checked;
                param.Ant3 = this.cbIvtAnt3.Checked;
                param.Ant4 = this.cbIvtAnt4.Checked;
                param.Ant5 = this.cbIvtAnt5.Checked;
                param.Ant6 = this.cbIvtAnt6.Checked;
                param.Ant7 = this.cbIvtAnt7.Checked;
                param.Ant8 = this.cbIvtAnt8.Checked;
                param.Password = this.txtKillPwd.Text;
                if (cbKillMatch.Checked)
                {
                    param.MatchArea = (this.rbKillMatchEPC.Checked ? Types.MatchArea.EPC : (this.rbKillMatchTID.Checked ? Types.MatchArea.TID : Types.MatchArea.User));
                    param.MatchData = this.txtKillMatchData.Text;
                    param.MatchStartAddress = Convert.ToUInt16(this.txtKillStartAddress.Text);
                }
                else
                {
                    param.MatchArea = Types.MatchArea.None;
                }
                Device.KillTag(param);
            }
            catch (Exception ex)
            {
                ShowMessage("Kill:" + ex.Message);
            }
        }

        private void cbKillMatch_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbKillMatch.Checked)
            {
                if (this.dgvTags.SelectedRows.Count > 0)
                {
                    this.txtKillMatchData.Text = this.dgvTags.SelectedRows[0].Cells[(this.rbKillMatchEPC.Checked ? 4 : (this.rbKillMatchTID.Checked ? 8 : 9))].Value.ToString();
                    // EPC matching starts at word 2, and TID and User matching start at word 0.
                    this.txtKillStartAddress.Text = (this.rbKillMatchEPC.Checked ? "2" : "0");
                }
            }
        }

        private void rbKillMatchArea_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbKillMatch.Checked)
            {
                if (this.dgvTags.SelectedRows.Count > 0)
                {
                    // The start address is set before the Checked guard, so it is refreshed on
                    // both the clearing and the setting event.
                    this.txtKillStartAddress.Text = (this.rbKillMatchEPC.Checked ? "2" : "0");
                    RadioButton rb = (RadioButton)sender;
                    if (rb.Checked)
                        this.txtKillMatchData.Text = this.dgvTags.SelectedRows[0].Cells[(rb.Equals(this.rbKillMatchEPC) ? 4 : (rb.Equals(this.rbKillMatchTID) ? 8 : 9))].Value.ToString();
                }
            }
        }

        #endregion
        #region cell selected event
        /// <summary>
        /// A click on the column header gives row index -1 and is ignored.
        /// </summary>
        private void dgvTags_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                DataGridViewRow row = this.dgvTags.Rows[e.RowIndex];
                // The read tab is filled only when tabSettings is on its third page and tabOperate
                // on its first; the write, lock and kill branches check tabOperate alone.
                if (this.tabSettings.SelectedIndex == 2 && this.tabOperate.SelectedIndex == 0)
                {
                    if (cbReadMatch.Checked)
                        this.txtReadMatchData.Text = row.Cells[(this.rbEPCr.Checked ? 4 : (this.rbTIDr.Checked ? 8 : 9))].Value.ToString();
                }
                if (this.tabOperate.SelectedIndex == 1)
                {
                    if (cbMatchWrite.Checked)
                        this.txtWriteMatchData.Text = row.Cells[(this.rbWriteMatchEPC.Checked ? 4 : (this.rbWriteMatchTID.Checked ? 8 : 9))].Value.ToString();
                }
                if (this.tabOperate.SelectedIndex == 2)
                {
                    if (cbLockMatch.Checked)
                        this.txtLockMatchData.Text = row.Cells[(this.rbLockMatchEPC.Checked ? 4 : (this.rbLockMatchTID.Checked ? 8 : 9))].Value.ToString();
                }
                if (this.tabOperate.SelectedIndex == 3)
                {
                    if (cbKillMatch.Checked)
                        this.txtKillMatchData.Text = row.Cells[(this.rbKillMatchEPC.Checked ? 4 : (this.rbKillMatchTID.Checked ? 8 : 9))].Value.ToString();
                }
            }
        }

        #endregion

        #region Private
        /// <summary>
        /// Each entry is one line stamped with local time in year/month/day 24-hour form, and the
        /// box scrolls to its caret after the append.
        /// </summary>
        private void ShowMessage(string message)
        {
            Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " " + message + Environment.NewLine);
            Devmes.ScrollToCaret();
        }

        private void ShowParamsNullErrorMessage()
        {
            Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Parameters can not be null." + Environment.NewLine);
            Devmes.ScrollToCaret();
        }

        private void ShowParamsErrorMessage()
        {
            Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Parameters error." + Environment.NewLine);
            Devmes.ScrollToCaret();
        }

        /// <summary>
        /// Called by the Upgrade form through its closeUpdateWindow delegate; Invoke runs the body
        /// on the thread that owns this form and blocks the caller until it is done.
        /// </summary>
        private void CloseUpgradeWindow(bool isRestart)
        {
            this.Invoke(new Action(() => {
                if (isRestart)
                {
                    // The disconnect handler is chosen by connectType, and any type other than
                    // TCP, RS232 or RS485 falls to the TCP server disconnect.
                    if (connectType == ConnectType.TCP)
                        btnTcpDiscon_Click(null, null);
                    else if (connectType == ConnectType.RS232)
                        btnRS232Disconnect_click(null, null);
                    else if (connectType == ConnectType.RS485)
                        btnRS485Disconnect_Click(null, null);
                    else
                        btnTCPDiscServer_Click(null, null);
                }
                frmUpgrade.Close();
                // Clearing the field does not stop the using block in the button handler from
                // disposing the instance it already captured.
                frmUpgrade = null;
            }));
        }

        private void CloseUpdateWindowWithNothing()
        {
            // Timer polling resumes only when a connection is still marked active; the ?. skips a
            // null timer.
            if (isConnected)
                GetTemperatureTimer?.Start();
        }
        #endregion

        private void btnUpgradeApp_Click(object sender, EventArgs e)
        {
            // The timer stays stopped while the dialog is open; it restarts only through
            // CloseUpdateWindowWithNothing.
            GetTemperatureTimer.Stop();
            frmUpgrade = new Upgrade(UpgradeType.UpgradeApp);
            frmUpgrade.connectType = connectType;
            byte rs485Address = 0x00;
            // For RS485 the device address comes from the text box; if it does not parse as a byte
            // 0–255, rs485Address on the upgrade form is left unchanged.
            if (connectType == ConnectType.RS485)
                if (byte.TryParse(txtBaudRate485Address.Text, out rs485Address))
                    frmUpgrade.rs485Address = rs485Address;
            frmUpgrade.closeUpdateWindow = CloseUpgradeWindow;
            frmUpgrade.closeUpdateWindowWithNothing = CloseUpdateWindowWithNothing;
            // Centres the dialog over this form: a form at X 100 and 800 wide with a 400-wide
            // dialog puts it at 100 + (800 − 400) / 2 = 300.
            frmUpgrade.Location = new System.Drawing.Point(this.Location.X + (this.Width- frmUpgrade.Width) / 2, this.Location.Y + (this.Height- frmUpgrade.Height) / 2);
            // A closed modal window is only hidden, so it is disposed once ShowDialog returns, even
            // after CloseUpgradeWindow has cleared the field.
            using (frmUpgrade)
                frmUpgrade.ShowDialog();
        }

        /// <summary>
        /// Same flow as the application upgrade, but it opens the Upgrade form in baseband mode.
        /// </summary>
        private void btnUpgradeBaseband_Click(object sender, EventArgs e)
        {
            GetTemperatureTimer.Stop();
            frmUpgrade = new Upgrade(UpgradeType.UpgradeBaseband);
            frmUpgrade.closeUpdateWindow = CloseUpgradeWindow;
            frmUpgrade.closeUpdateWindowWithNothing = CloseUpdateWindowWithNothing;
            frmUpgrade.connectType = connectType;
            byte rs485Address = 0x00;
            if (connectType == ConnectType.RS485)
                if (byte.TryParse(txtBaudRate485Address.Text, out rs485Address))
                    frmUpgrade.rs485Address = rs485Address;
            frmUpgrade.Location = new System.Drawing.Point(this.Location.X + (this.Width - frmUpgrade.Width) / 2, this.Location.Y + (this.Height - frmUpgrade.Height) / 2);
            using (frmUpgrade)
                frmUpgrade.ShowDialog();
        }

        /// <summary>
        /// Choosing this mode forces the EPC area, clears the reserved-data and EPC-bank boxes, and
        /// disables the type and area controls.
        /// </summary>
        private void rbIvtGB_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            if (rb.Checked)
            {
                this.rbIvtEPC.Checked = true;
                this.cbIvtReservedData.Checked = false;
                this.cbIvtEPCBank.Checked = false;
                InventoryCtrlsDisplay(false);
            }

        }

        private void rbIvt6c_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            if (rb.Checked)
            {
                // Switching back only re-enables those controls; the values forced by
                // rbIvtGB_CheckedChanged stay as they were.
                InventoryCtrlsDisplay(true);
            }

        }

        private void InventoryCtrlsDisplay(bool enabled)
        {
            this.gbIvtType.Enabled = enabled;
            this.cbIvtReservedData.Enabled = enabled;
            this.gbIvtDataArea.Enabled = enabled;
        }

        #region TCP Server events
        private void btnTcpServer_Click(object sender, EventArgs e)
        {
            // The IP and port boxes are checked in order, and only the first problem found is
            // logged.
            if (TcpServerIP.Text == "")
            {
                ShowMessage("Please input IP address.");
            }
            else if (TcpServerPort.Text == "")
            {
                ShowMessage("Please input port.");
            }
            else
            {
                int port = 0;
                if (!int.TryParse(TcpServerPort.Text, out port))
                {
                    ShowMessage("Please input correct port.");
                }
                else
                {
                    // The button stays disabled from here on; it is re-enabled only in the
                    // declined-connection branch.
                    btnTcpServer.Enabled = false;
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    // A return of 0 means success; any other value is logged in decimal as the
                    // failure code.
                    uint ret = Device.CreatTcpServer(TcpServerIP.Text, port);
                    if (ret == 0x0000)
                    {
                        lblWorkTemp.Text = "-℃";
                        lblTemperatureWarning.Visible = false;
                        GetTemperatureTimer?.Start();
                        connectType = ConnectType.TCPS;
                        isRevBaseVersion = false;
                        // The UI thread is blocked for 5 s before the base-version request, and
                        // then for up to 1 s more on resetEvent.
                        Thread.Sleep(5000);
                        GetBaseVersion();
                        resetEvent.WaitOne(1000);
                        // If isRevBaseVersion is still false after the wait, the user must press
                        // OK to keep the connection.
                        if (isRevBaseVersion || MessageBox.Show("This is an invalid connection.Do you like to continue?", "Tips", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            isConnected = true;
                            GetReaderInfo();
                        }
                        else
                        {
                            // On Cancel the server is torn down and the method returns before
                            // EnableControls runs.
                            btnTcpServer.Enabled = true;
                            btnTCPDiscServer_Click(null, null);
                            return;
                        }
                    }
                    else
                    {
                        ShowMessage(" Connect failed.(" + ret.ToString() + ")");
                    }
                    EnableControls();
                }
            }
        }


        /// <summary>
        /// The TCP server disconnect is the same Disconnect call; CloseUpgradeWindow also uses this
        /// handler as its fallback.
        /// </summary>
        private void btnTCPDiscServer_Click(object sender, EventArgs e)
        {
            this.Disconnect();
        }

        public string GetLocalIP()
        {
            string localIP = string.Empty;
            //获取本地的IP地址
            if (!NetworkInterface.GetIsNetworkAvailable())
            {
                localIP = "No Network Available";
            }
            IPHostEntry ipEntry = Dns.GetHostEntry(Dns.GetHostName());
            // The first IPv4 address of the local host name is taken, so IPv6 entries are skipped.
            IPAddress ipAddr = ipEntry.AddressList.FirstOrDefault(ip => ip.AddressFamily == AddressFamily.InterNetwork);
            localIP = ipAddr.ToString();

            return localIP;
        }
        #endregion

        /// <summary>
        /// The list is rebuilt from scratch each time; if no ports are found the combo stays empty
        /// with nothing selected.
        /// </summary>
        private void refreshCmbPorts(ComboBox cmbPort)
        {
            string[] portList = GetPortList();
            cmbPort.Items.Clear();
            int index = 0;
            if (portList.Length > 0)
            {
                // Ports are added in the order GetPortList returns them, and the first one becomes
                // the selection.
                for (index = 0; index < portList.Length; index++)
                {
                    cmbPort.Items.Add(portList[index]);
                }
                cmbPort.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Double-clicking the port labels gives a manual way to refresh either combo.
        /// </summary>
        private void lblPortRs232_DoubleClick(object sender, EventArgs e)
        {
            refreshCmbPorts(cmbPortRs232);
        }

        private void lblPortRs485_DoubleClick(object sender, EventArgs e)
        {
            refreshCmbPorts(cmbPortRs485);
        }

        /// <summary>
        /// The RS232 combo refreshes on click, the RS485 combo on drop-down; both clear the current
        /// selection and then select the first port.
        /// </summary>
        private void cmbPortRs232_Click(object sender, EventArgs e)
        {
            refreshCmbPorts(cmbPortRs232);
        }

        private void cmbPortRs485_DropDown(object sender, EventArgs e)
        {
            refreshCmbPorts(cmbPortRs485);
        }



        #region Windows Forms
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components from the designer are disposed only on an explicit Dispose, not when the
            // finalizer calls with false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
