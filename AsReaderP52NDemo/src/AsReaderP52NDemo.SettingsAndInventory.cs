/*
 * Handlers for a form that drives an RFID reader through the shared Device object. Each Set
 * handler builds a parameter object from combo box indexes, check boxes and text boxes and passes
 * it to a Device setter. Each Get handler only calls a Device getter and uses no result here. The
 * inventory section uses the Start/Stop button text as its run state and records the run in the
 * readType, inventoryType, ivtTagType, inventoryStatus and stopInventoryEvtSource fields.
 * InitTimer must create the three System.Timers timers before StartTimers, StopTimers or the reset
 * buttons can act on them, because each of those only touches timers that are not null.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using DalmeRen;
using static DalmeRen.Types;
using System.Timers;

namespace AsReaderP52N_Demo
{
    public partial class AsReaderP52NDemo : Form
    {
        #region Reader Reset

        /// <summary>
        /// After OK, temperature polling is stopped and the factory reset is sent. The form is then
        /// disabled for a fixed 5000 ms wait. The handler does not restart polling, so it stays off
        /// until something else starts the timer.
        /// </summary>
        private void btnRestoreFactorySettings_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Confirm to restore factory settings?", "Tips", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // The temperature timer calls Device.GetTemperatureControl every 5 seconds on a
                // pool thread, so stopping it keeps those calls from reaching the device while it
                // resets.
                if (GetTemperatureTimer.Enabled) GetTemperatureTimer.Stop();
                Device.RestoreFactorySettings();

                this.Enabled = false;
                // The Sleep runs on the UI thread, so the window processes no messages for these 5
                // seconds, whether or not it is disabled.
                Thread.Sleep(5000);
                this.Enabled = true;
            }
        }

        private void btnRestartDevice_Click(object sender, EventArgs e)
        {
            if (GetTemperatureTimer.Enabled) GetTemperatureTimer.Stop();
            // A return value of 0 is taken as success, and any other value as failure. The message
            // only reports whether the command was sent, not whether the reader came back.
            var result = Device.Restart();
            ShowMessage(result == 0 ? "Restart send succeed." : "Restart send failed.");
        }

        #endregion

        #region IP
        private void rbAutoIP_CheckedChanged(object sender, EventArgs e)
        {
            // One chained assignment makes all five address boxes read-only while automatic IP is
            // selected, and editable again when it is cleared.
            txtIP.ReadOnly = txtMask.ReadOnly = txtGateway.ReadOnly = txtDns1.ReadOnly = txtDns2.ReadOnly = rbAutoIP.Checked;
        }

        #endregion

        #region IO&&Beep

        /// <summary>
        /// Only outputs whose box is checked and whose combo has a selection get a value; the
        /// others keep whatever the new GPO object starts with. The value sent is the combo index
        /// as text, so selecting the second entry sends "1".
        /// </summary>
        private void btnSetGPO_Click(object sender, EventArgs e)
        {
            var gpoInfo = new GPO();

            if (cbGPO1.Checked && cmbGPO1.SelectedIndex >= 0)
            {
                gpoInfo.GPO1 = cmbGPO1.SelectedIndex.ToString();
            }
            if (cbGPO2.Checked && cmbGPO2.SelectedIndex >= 0)
            {
                gpoInfo.GPO2 = cmbGPO2.SelectedIndex.ToString();
            }
            if (cbGPO3.Checked && cmbGPO3.SelectedIndex >= 0)
            {
                gpoInfo.GPO3 = cmbGPO3.SelectedIndex.ToString();
            }
            if (cbGPO4.Checked && cmbGPO4.SelectedIndex >= 0)
            {
                gpoInfo.GPO4 = cmbGPO4.SelectedIndex.ToString();
            }

            Device.SetGPO(gpoInfo);
        }

        private void btnSetBeep_Click(object sender, EventArgs e)
        {
            // Both combos must have a selection, because an index of -1 would otherwise be cast to
            // a byte.
            if (cmbBeepFreqs.SelectedIndex < 0 || cmbBeep.SelectedIndex < 0)
            {
                ShowParamsNullErrorMessage();
                return;
            }

            // Each field takes the selected combo index, so the order of combo entries must match
            // the codes the device expects.
            var beepInfo = new DalmeRen.Beep
            {
                BeepOrOff = (byte) cmbBeep.SelectedIndex,
                OnlyoneOrKeep = (byte) cmbBeepFreqs.SelectedIndex
            };

            Device.SetBeep(beepInfo);
        }

        private void btnSetBeepOnOff_Click(object sender, EventArgs e)
        {
            // With no selection the method returns early, so -1 is never sent as the on/off value.
            if (cmbBeepOnOff.SelectedIndex < 0)
            {
                ShowParamsNullErrorMessage();
                return;
            }

            Device.SetBeepOnOff(cmbBeepOnOff.SelectedIndex);
        }

        #endregion

        #region GPI-Trigger

        private void btnGetGPIState_Click(object sender, EventArgs e)
        {
            Device.GetGpiState();
        }

        private void btnGetGPITrigger_Click(object sender, EventArgs e)
        {
            // A null sender means the method was called from code rather than by a click; in that
            // case a missing port is skipped silently, while a real click shows a prompt.
            if (sender == null && cmbGPITriggerPort.SelectedIndex < 0)
                return;
            if (sender != null && cmbGPITriggerPort.SelectedIndex < 0)
            {
                MessageBox.Show("Select the Gpi port.");
                return;
            }

            // The index is cast straight to GPITriggerPorts, so entry 0 of the combo is enum value
            // 0, entry 1 is value 1, and so on.
            Device.GetGpiTrigger((GPITriggerPorts) cmbGPITriggerPort.SelectedIndex);
        }

        private void btnSetGPITrigger_Click(object sender, EventArgs e)
        {
            try
            {
                // The message is shown when any of the three lists is empty, so no SelectedIndex
                // of -1 is sent.
                if (cmbGPITriggerPort.SelectedIndex < 0 || cmbGPITriggerStart.SelectedIndex < 0 || cmbGPITriggerStop.SelectedIndex < 0)
                {
                    ShowParamsNullErrorMessage();
                    return;
                }

                // ushort.Parse on txtDelayTime throws on empty text, non-numeric text or values
                // above 65535, and the catch below reports that. The text is parsed even when the
                // box is disabled, so it must always hold a valid number.
                var gpiInfo = new GPITriggerParamsSetting
                {
                    port = (byte)cmbGPITriggerPort.SelectedIndex,
                    TriggerStartCondition = (byte)cmbGPITriggerStart.SelectedIndex,
                    TriggerBindCommand = txtGPITriggerCmd.Text,
                    TriggerStopCondition = (byte)cmbGPITriggerStop.SelectedIndex,
                    DelayTime = ushort.Parse(txtDelayTime.Text.ToString()),
                    ReportOnOff = (cbReportOnOff.Visible && cbReportOnOff.Checked) ? ReportOnOff.ReportOn : ReportOnOff.ReportOff
                };

                Device.SetGpiTrigger(gpiInfo);
            }
            catch (Exception ex)
            {
                ShowMessage("SetGPITrigger:" + ex.Message);
            }
        }
        private void cmbGPITriggerStop_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stop condition 0 shows the report option, and only stop condition 6 enables the
            // delay time box. For example, choosing 6 hides the report box and enables the delay
            // box.
            cbReportOnOff.Visible = ((ComboBox)sender).SelectedIndex == 0;
            if (((ComboBox)sender).SelectedIndex == 6)
            {
                txtDelayTime.Enabled = true;
            }
            else
            {
                txtDelayTime.Enabled = false;
            }
        }

        #endregion

        #region EAS

        private void btnGetEAS_Click(object sender, EventArgs e)
        {
            Device.GetEas();
        }

        private void btnSetEAS_Click(object sender, EventArgs e)
        {
            try
            {
                // Every EAS field must be filled in before anything is parsed; empty text would
                // otherwise reach ushort.Parse or the device.
                if (cmbEasOnOff.SelectedIndex < 0 || cmbMatchArea.SelectedIndex < 0 || txtMatchStart.Text == "" || txtMatchData.Text == "" || txtEasMask.Text == "")
                {
                    ShowParamsNullErrorMessage();
                    return;
                }

                // Lengths are compared in characters. Match data "E200" with mask "FFFF" passes,
                // while "E200" with "FF" is rejected.
                if (txtMatchData.Text.Length != txtEasMask.Text.Length)
                {
                    ShowMessage("The matching data must be the same length as the mask.");
                    return;
                }

                var easInfo = new EasInfo
                {
                    AlarmOnOff = (byte) cmbEasOnOff.SelectedIndex,
                    MatchArea = (byte) cmbMatchArea.SelectedIndex,
                    MatchStart = ushort.Parse(txtMatchStart.Text),
                    MatchData = txtMatchData.Text,
                    Mask = txtEasMask.Text
                };

                // An output is set only if both its box and its combo are set; otherwise it is
                // null. KeepTime must parse as a ushort, and a failure there lands in the catch
                // below before SetEas is called.
                easInfo.EASMatchedAction = new EasAction
                {
                    KeepTime = ushort.Parse(txtEASMKeepTimes.Text),
                    GPO1 = ckMGPO1.Checked && cmbMGPO1.SelectedIndex >= 0 ? cmbMGPO1.SelectedIndex.ToString() : null,
                    GPO2 = ckMGPO2.Checked && cmbMGPO2.SelectedIndex >= 0 ? cmbMGPO2.SelectedIndex.ToString() : null,
                    GPO3 = ckMGPO3.Checked && cmbMGPO3.SelectedIndex >= 0 ? cmbMGPO3.SelectedIndex.ToString() : null,
                    GPO4 = ckMGPO4.Checked && cmbMGPO4.SelectedIndex >= 0 ? cmbMGPO4.SelectedIndex.ToString() : null
                };

                // The unmatched action is built the same way from its own set of controls and keep
                // time.
                easInfo.EASUnMatchedAction = new EasAction
                {
                    KeepTime = ushort.Parse(txtEASUnMKeepTimes.Text),
                    GPO1 = ckUnMGPO1.Checked && cmbUnMGPO1.SelectedIndex >= 0 ? cmbUnMGPO1.SelectedIndex.ToString() : null,
                    GPO2 = ckUnMGPO2.Checked && cmbUnMGPO2.SelectedIndex >= 0 ? cmbUnMGPO2.SelectedIndex.ToString() : null,
                    GPO3 = ckUnMGPO3.Checked && cmbUnMGPO3.SelectedIndex >= 0 ? cmbUnMGPO3.SelectedIndex.ToString() : null,
                    GPO4 = ckUnMGPO4.Checked && cmbUnMGPO4.SelectedIndex >= 0 ? cmbUnMGPO4.SelectedIndex.ToString() : null
                };

                Device.SetEas(easInfo);
            }
            catch (Exception ex)
            {
                ShowMessage("SetEAS:" + ex.Message);
            }
        }

        /// <summary>
        /// dicEasCheckBoxes maps each GPO check box name to a partner box. Checking one disables
        /// and clears its partner, so both cannot be checked at once. Unchecking it re-enables the
        /// partner but does not check it again.
        /// </summary>
        private void ckEasGPO_CheckedChanged(object sender, EventArgs e)
        {
            var ckGPO = (CheckBox)sender;
            dicEasCheckBoxes[ckGPO.Name].Enabled = !ckGPO.Checked;
            if (ckGPO.Checked)
            {
                dicEasCheckBoxes[ckGPO.Name].Checked = false;
            }
        }

        #endregion

        #region Reader

        private void GetReaderInfo()
        {
            Device.GetReaderInfo();
        }

        /// <summary>
        /// Returns the value from Device.GetBaseVersion unchanged.
        /// </summary>
        private uint GetBaseVersion()
        {
            return Device.GetBaseVersion();
        }

        #endregion

        #region EPCBaseband

        private void btnGetEPCBaseband_Click(object sender, EventArgs e)
        {
            Device.GetEPCBaseband();
        }

        private void btnSetEPCBaseband_Click(object sender, EventArgs e)
        {
            // EPCSpeed comes from the combo's SelectedValue text, while the other three fields
            // come from positions. If a combo has no selection, its index of -1 becomes 255 under
            // C#'s default unchecked cast. This method has no try/catch, so a failed conversion is
            // not caught here.
            var baseband = new EPCBaseband
            {
                EPCSpeed = Convert.ToByte(cmbEPCSpeed.SelectedValue.ToString()),
                Session = (byte) cmbSeesion.SelectedIndex,
                QValue = (byte) cmbQV.SelectedIndex,
                SearchType = (byte) cmbSearchType.SelectedIndex
            };

            Device.SetEPCBaseband(baseband);
        }

        #endregion

        #region AntPower

        private void cbAntAll_CheckedChanged(object sender, EventArgs e)
        {
            // One chained assignment copies the "all" box state to all eight antenna boxes.
            cbAnt1.Checked =
                cbAnt2.Checked =
                    cbAnt3.Checked =
                        cbAnt4.Checked = cbAnt5.Checked = cbAnt6.Checked = cbAnt7.Checked = cbAnt8.Checked = cbAntAll.Checked;
        }

        private void cmbAntAll_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The "all" selection is copied to all eight antenna combos, so choosing power index
            // 20 there sets 20 on each antenna.
            cmbAnt1.SelectedIndex =
                cmbAnt2.SelectedIndex =
                    cmbAnt3.SelectedIndex =
                        cmbAnt4.SelectedIndex =
                            cmbAnt5.SelectedIndex =
                                cmbAnt6.SelectedIndex =
                                    cmbAnt7.SelectedIndex = cmbAnt8.SelectedIndex = cmbAntAll.SelectedIndex;
        }

        private void btnGetAntPower_Click(object sender, EventArgs e)
        {
            Device.GetAntPower();
        }

        private void btnSetAntPower_Click(object sender, EventArgs e)
        {
            // Only antennas that are checked and have a selection get a power value, and that
            // value is the combo index. The power-down-save box decides whether the device is told
            // to keep the setting.
            var power = new AntPower();

            if (cbAnt1.Checked && cmbAnt1.SelectedIndex >= 0) power.Ant1 =(byte)cmbAnt1.SelectedIndex;
            if (cbAnt2.Checked && cmbAnt2.SelectedIndex >= 0) power.Ant2 = (byte)cmbAnt2.SelectedIndex;
            if (cbAnt3.Checked && cmbAnt3.SelectedIndex >= 0) power.Ant3 = (byte)cmbAnt3.SelectedIndex;
            if (cbAnt4.Checked && cmbAnt4.SelectedIndex >= 0) power.Ant4 = (byte)cmbAnt4.SelectedIndex;
            if (cbAnt5.Checked && cmbAnt5.SelectedIndex >= 0) power.Ant5 = (byte)cmbAnt5.SelectedIndex;
            if (cbAnt6.Checked && cmbAnt6.SelectedIndex >= 0) power.Ant6 = (byte)cmbAnt6.SelectedIndex;
            if (cbAnt7.Checked && cmbAnt7.SelectedIndex >= 0) power.Ant7 = (byte)cmbAnt7.SelectedIndex;
            if (cbAnt8.Checked && cmbAnt8.SelectedIndex >= 0) power.Ant8 = (byte)cmbAnt8.SelectedIndex;

            Device.SetAntPower(power, cbPowerDownSave.Checked);
        }

        #endregion

        #region Frequency

        private void btnGetFreRange_Click(object sender, EventArgs e)
        {
            Device.GetFreqRange();
        }

        private void btnSetFreRange_Click(object sender, EventArgs e)
        {
            // Convert.ToInt32 on a null SelectedValue returns 0, so sending with no range selected
            // sends 0.
            Device.SetFreqRange(Convert.ToInt32(cmbFreqRange.SelectedValue));
        }

        #endregion

        #region AutoFree

        private void btnGetAutoFree_Click(object sender, EventArgs e)
        {
            Device.GetAutoFree();
        }

        private void btnSetAutoFree_Click(object sender, EventArgs e)
        {
            ushort freeTime;
            // TryParse rejects empty, non-numeric and negative text, as well as anything above
            // 65535, before the AutoFree object is built.
            if (!ushort.TryParse(txtAutoFreeTime.Text, out freeTime))
            {
                ShowMessage("Free Time is invalid. Please try again.");
                return;
            }

            // OpenClose is the raw combo index, with no selection check.
            var autoFree = new AutoFree
            {
                OpenClose = (byte) cmbAutoFree.SelectedIndex,
                FreeTime = freeTime
            };
            Device.SetAutoFree(autoFree);
        }

        #endregion

        #region DataFilter

        private void btnGetFilter_Click(object sender, EventArgs e)
        {
            Device.GetFilter();
        }

        private void btnSetFilter_Click(object sender, EventArgs e)
        {
            try
            {
                ushort repeattime = 0;
                int rssi_max = 0;

                if (!ushort.TryParse(txtFilterRepeatTime.Text, out repeattime))
                {
                    ShowMessage("Repeat Time is invalid. Please try again.");
                    return;
                }

                // The RSSI value must be a whole number from 0 to 110. An invalid entry is reset
                // to "0" and nothing is sent.
                if (!int.TryParse(txtRSSIMax.Text, out rssi_max) || rssi_max > 110 || rssi_max < 0)
                {
                    ShowMessage("RSSI Max is invalid. Please try again.");
                    txtRSSIMax.Text = "0";
                    return;
                }

                // The magnitude the user types is sent as a negative number, so typing 70 sends
                // -70.
                Device.SetFilter(repeattime, rssi_max * -1);
            }
            catch (OverflowException)
            {
                ShowMessage("The input is invalid. Please try again.");
            }
            catch (Exception ex)
            {
                ShowMessage("SetFilter:" + ex.Message);
            }
        }

        #endregion

        #region Residence

        private void btnGetResidenceTime_Click(object sender, EventArgs e)
        {
            Device.GetResidenceTime();
        }

        private void btnSetResidenceTime_Click(object sender, EventArgs e)
        {
            try
            {
                // Both values go through ushort.Parse. Empty, non-numeric or out-of-range text
                // throws, and the catch reports it instead of sending anything.
                var residence = new ResidenceTime
                {
                    AntMax = ushort.Parse(txtAntMax.Text),
                    FreqPoint = ushort.Parse(txtFreqPoint.Text)
                };
                Device.SetResidenceTime(residence);
            }
            catch (Exception ex)
            {
                ShowMessage("SetResidenceTime:" + ex.Message);
            }
        }

        #endregion

        #region TabRFID

        private void tabRFID_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Without a connection, switching tabs does nothing.
            if (!isConnected)
                return;

            if (tabRFID.SelectedIndex == 0)
            {
                // The flag is raised before the EPC baseband request. The method passes a null
                // sender and arguments, which that handler does not use.
                isGetAllTabData = true;
                btnGetEPCBaseband_Click(null, null);
            }
        }
        private void btnGetGBBaseband_Click(object sender, EventArgs e)
        {
            Device.GetGbBaseband();
        }

        private void btnSetGBBaseband_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region FreqPoint

        private void btnSetFreqPoint_Click(object sender, EventArgs e)
        {
            // The flag is set before the device call, and the same SetFreqRange call as the range
            // button is used, here with the value from the point combo.
            IsSetFreqPoint = true;
            Device.SetFreqRange(Convert.ToInt32(cmbFreqPoint.SelectedValue));
        }

        private void btnGetFrequency_Click(object sender, EventArgs e)
        {
            Device.GetFrequency();
        }

        private void btnSetFhop_Click(object sender, EventArgs e)
        {
            try
            {
                // The point list is comma-separated text, and each entry is turned into its
                // position in lbFrequencies. If "A,B" sits at items 0 and 5, the array is {0,5}.
                // Text that is not in the list gives -1, which the byte cast turns into 255. An
                // empty box sends an empty array.
                var freqList = new byte[] { };
                if (txtPointList.Text != "")
                {
                    var freqs = txtPointList.Text.Split(',');
                    freqList = new byte[freqs.Length];
                    for (int i = 0; i < freqs.Length; i++)
                    {
                        freqList[i] = (byte)lbFrequencies.Items.IndexOf(freqs[i]);
                    }
                }

                // The auto/fixed mode is the combo index cast to FrequencyAutoFixed.
                Device.SetFrequency((FrequencyAutoFixed)cmbFreqAutoFixed.SelectedIndex, freqList, cbPowerDownSave.Checked);
            }
            catch (Exception ex)
            {
                ShowMessage("SetFhop:" + ex.Message);
            }
        }

        /// <summary>
        /// Adds the selected frequencies to the point list. The duplicate test is a substring
        /// search over the whole point list text, so an entry whose text already appears anywhere
        /// in that list is skipped.
        /// </summary>
        private void btnListLeftToRight_Click(object sender, EventArgs e)
        {
            var listText = "";
            for (int i = 0; i < lbFrequencies.SelectedItems.Count; i++)
            {
                if (txtPointList.Text.IndexOf(lbFrequencies.SelectedItems[i].ToString()) >= 0)
                {
                    continue;//如果频点已经在PointList中存在，则不再加入列表
                }
                else
                    if (listText == "")
                        listText = lbFrequencies.SelectedItems[i].ToString();
                    else
                        listText += "," + lbFrequencies.SelectedItems[i];
            }

            if (listText != "")
                AppendToPointList(listText);
        }

        /// <summary>
        /// Adds every frequency in the list, skipping any whose text already appears in the point
        /// list. Clicking twice therefore adds nothing more.
        /// </summary>
        private void btnAllToRight_Click(object sender, EventArgs e)
        {
            var listText = "";
            for (int i = 0; i < lbFrequencies.Items.Count; i++)
            {
                if (txtPointList.Text.IndexOf(lbFrequencies.Items[i].ToString()) >= 0)
                {
                    continue;//如果频点已经存在，则不再加入列表
                }
                else
                    if (listText == "")
                        listText = lbFrequencies.Items[i].ToString();
                    else
                        listText += "," + lbFrequencies.Items[i];
            }
            if (listText != "")
                AppendToPointList(listText);
        }

        private void btnAllToLeft_Click(object sender, EventArgs e)
        {
            txtPointList.Text = "";
        }

        /// <summary>
        /// Only adds a comma separator when text is already present, so the list never starts with
        /// a comma.
        /// </summary>
        private void AppendToPointList(string listText)
        {
            if (txtPointList.Text == "")
                txtPointList.Text = listText;
            else
                txtPointList.Text += "," + listText;
        }

        private void cmbFreqPoint_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The device fills this list through the ref argument. Binding it as the DataSource
            // replaces the old items.
            var frequencyList = new ArrayList();
            Device.GetFreqListByFreqPoint(((ComboBox)sender).SelectedValue, ref frequencyList);
            lbFrequencies.DataSource = frequencyList;

            // The point list is only cleared when the Tag is set and the new index differs from
            // currentFrequencyRangeIndex; otherwise the chosen points stay.
            if (txtPointList.Tag != null)
            {
                if (cmbFreqPoint.SelectedIndex != currentFrequencyRangeIndex) //新选择的频率范围不同于之前
                {
                    txtPointList.Text = "";//清空之前设置的频点
                }
            }
        }
        #endregion


        #region Inventory

        private void btnRead_Click(object sender, EventArgs e)
        {
            try
            {
                // readType is switched to Read and the result box is cleared before the request
                // goes out.
                readType = ReadType.Read;
                txtReadTagData.Text = "";

                // An empty start address or length counts as "0". A length above 255 makes
                // byte.Parse throw, which is caught below. If none of the EPC, TID or User buttons
                // is checked, the Reserved area is read.
                var parameters = new ReadParameters
                {
                    Ant1 = cbIvtAnt1.Checked,
                    Ant2 = cbIvtAnt2.Checked,
                    Ant3 = cbIvtAnt3.Checked,
                    Ant4 = cbIvtAnt4.Checked,
                    Ant5 = cbIvtAnt5.Checked,
                    Ant6 = cbIvtAnt6.Checked,
                    Ant7 = cbIvtAnt7.Checked,
                    Ant8 = cbIvtAnt8.Checked,
                    TIDMode = rbTIDModeA.Checked ? TIDMode.Adaptive : TIDMode.FixedLength,
                    ReadTagArea = rbEPCRead.Checked ? TagArea.EPC : rbTIDRead.Checked ? TagArea.TID : rbUserDataRead.Checked ? TagArea.User : TagArea.Reserved,
                    StartAddress = int.Parse(txtReadStartAddress.Text == "" ? "0" : txtReadStartAddress.Text),
                    ReadDataLength = byte.Parse(txtReadLength.Text == "" ? "0" : txtReadLength.Text),
                    Password = txtReadPwd.Text
                };

                if (cbReadMatch.Checked)
                {
                    // Of the three match areas, User is used whenever neither EPC nor TID is
                    // selected.
                    parameters.MatchArea = rbEPCr.Checked ? MatchArea.EPC : rbTIDr.Checked ? MatchArea.TID : MatchArea.User;
                    parameters.MatchStartAddress = int.Parse(txtReadMatchStartAddress.Text == "" ? "0" : txtReadMatchStartAddress.Text);
                    parameters.MatchData = txtReadMatchData.Text;
                }
                else
                {
                    // With matching off, any earlier match values are replaced by None and an
                    // empty string.
                    parameters.MatchArea = MatchArea.None;
                    parameters.MatchData = "";
                }

                Device.BaseRead(parameters);
            }
            catch (Exception ex)
            {
                ShowMessage("Read:" + ex.Message);
            }
        }

        private void cbReadMatch_CheckedChanged(object sender, EventArgs e)
        {
            // When matching is switched on with a grid row selected, the match data is taken from
            // the row's EPC column (cell 4), TID column (cell 8) or user column (cell 9),
            // following the chosen match area.
            if (cbReadMatch.Checked && dgvTags.SelectedRows.Count > 0)
            {
                txtReadMatchData.Text = dgvTags.SelectedRows[0].Cells[rbEPCr.Checked ? 4 : rbTIDr.Checked ? 8 : 9].Value.ToString();
                // The EPC bank read address defaults to 2 and other banks to 0.
                txtReadStartAddress.Text = rbEPCRead.Checked ? "2" : "0";
            }
            // The match start address is reset on every toggle: 2 for EPC, otherwise 0.
            txtReadMatchStartAddress.Text = rbEPCr.Checked ? "2" : "0";
        }

        private void rbReadMatchArea_CheckedChanged(object sender, EventArgs e)
        {
            if (cbReadMatch.Checked && dgvTags.SelectedRows.Count > 0)
            {
                var readMatchArea = (RadioButton)sender;
                // Radio buttons raise this event both when unchecked and when checked. The test
                // keeps only the newly checked button, so the cell follows the new area.
                if (readMatchArea.Checked)
                    txtReadMatchData.Text = dgvTags.SelectedRows[0].Cells[readMatchArea.Equals(rbEPCr) ? 4 : readMatchArea.Equals(rbTIDr) ? 8 : 9].Value.ToString();
            }
            txtReadMatchStartAddress.Text = rbEPCr.Checked ? "2" : "0";
        }

        private void rbEPCRead_CheckedChanged(object sender, EventArgs e)
        {
            txtReadStartAddress.Text = rbEPCRead.Checked ? "2" : "0";
        }

        /// <summary>
        /// Runs on a System.Timers thread, so all label and counter work is marshalled to the UI
        /// thread through Invoke. Each tick is one second, so the count difference is a per-second
        /// rate: if singulationCount went from 340 to 415 since the last tick, the rate label shows
        /// 75.
        /// </summary>
        private void CountTag(object sender, ElapsedEventArgs e)
        {
            this.Invoke(new Action(() =>
            {
                Console.WriteLine("S:" + DateTime.Now.ToString("G"));
                // total_time counts ticks. With a 1000 ms interval, that is elapsed seconds.
                total_time++;
                lblTotalDuration.Text = total_time.ToString();
                var newCount = singulationCount;
                lblSingulationRate.Text = (newCount - currentTagCount).ToString();
                currentTagCount = newCount;
                // InventoryTimerStopped is null for an untimed run, false while a timed run is
                // active and true after the stop timer fired. When it is true, the count timer
                // stops itself on its next tick.
                if (InventoryTimerStopped != null && InventoryTimerStopped.Value)
                {
                    InventoryCountTimer.Stop(); //如果主Timer已经关闭则 1S计数Timer也随之关闭
                }
            }));
        }

        /// <summary>
        /// Fires when the timed run's interval elapses and runs on the UI thread through Invoke. It
        /// marks the stop as an inventory stop, tells the device to stop and stops its own timer.
        /// Because AutoReset is true, the timer would otherwise fire again. Finally it raises the
        /// flag that CountTag checks.
        /// </summary>
        private void StopInventoryWithTimer(object sender, ElapsedEventArgs e)
        {
            this.Invoke(new Action(() =>
            {
                Console.WriteLine("T:" + DateTime.Now.ToString("G"));
                stopInventoryEvtSource = StopInventoryEvtSource.StopInventory;
                Device.BaseStop();
                InventoryTimer.Stop();
                InventoryTimerStopped = true;
            }));
        }

        /// <summary>
        /// Runs directly on the timer thread, without Invoke. Once the connection is gone, the
        /// timer stops itself instead of polling.
        /// </summary>
        private void GetTemperature(object sender, ElapsedEventArgs e)
        {
            if (isConnected)
            {
                Device.GetTemperatureControl();
            }
            else
            {
                GetTemperatureTimer?.Stop();
            }
        }

        /// <summary>
        /// Each timer is created only once. Because of the null checks, calling this again adds no
        /// second Elapsed handler. The count and stop intervals are set later in StartTimers, while
        /// temperature polling is fixed at 5000 ms here and not started.
        /// </summary>
        private void InitTimer()
        {
            if (InventoryCountTimer == null)
            {
                InventoryCountTimer = new System.Timers.Timer();
                InventoryCountTimer.Elapsed += new ElapsedEventHandler(CountTag);
                InventoryCountTimer.AutoReset = true;
            }

            if (InventoryTimer == null)
            {
                InventoryTimer = new System.Timers.Timer();
                InventoryTimer.Elapsed += new ElapsedEventHandler(StopInventoryWithTimer);
                InventoryTimer.AutoReset = true;
            }

            if (GetTemperatureTimer == null)
            {
                GetTemperatureTimer = new System.Timers.Timer();
                GetTemperatureTimer.Interval = 5000;
                GetTemperatureTimer.Elapsed += new ElapsedEventHandler(GetTemperature);
                GetTemperatureTimer.AutoReset = true;
            }
        }

        private void StartTimers()
        {
            Console.WriteLine("Start Timers: " + DateTime.Now.ToString("G"));
            if (InventoryCountTimer != null)
            {
                // The 1000 ms interval is what makes CountTag's difference a per-second rate.
                InventoryCountTimer.Interval = 1000;
                InventoryCountTimer.Start();
            }
            if (cbIvtTimer.Checked && InventoryTimer != null)
            {
                // int.Parse throws on text that is not a number. The start click has already
                // checked that the text is a positive integer.
                InventoryTimer.Interval = int.Parse(txtIvtTimems.Text);
                InventoryTimer.Start();
                // The flag is set only after Start, and it is null for untimed runs, so CountTag
                // stops the count timer only once a timed run has really ended.
                InventoryTimerStopped = false;
            }
            if (!cbIvtTimer.Checked)
                InventoryTimerStopped = null;
        }

        /// <summary>
        /// Stops and closes the count and stop timers. The temperature timer is not touched.
        /// </summary>
        private void StopTimers()
        {
            Console.WriteLine("Stop Timers: " + DateTime.Now.ToString("G"));
            if (InventoryCountTimer != null)
            {
                InventoryCountTimer.Stop();
                InventoryCountTimer.Close();
            }
            if (InventoryTimer != null)
            {
                InventoryTimer.Stop();
                InventoryTimer.Close();
            }
        }

        private void startInventory_Click(object sender, EventArgs e)
        {
            // The button text is the run state: "Stop" means an inventory is running.
            if (btnStartInventory.Text == "Stop")
            {
                btnStartInventory.Text = "Start";
                // The stop source is set first, then the timers are stopped, then the device is
                // stopped, and the status becomes Stopping.
                stopInventoryEvtSource = StopInventoryEvtSource.StopInventory;
                StopTimers();
                Device.BaseStop();

                inventoryStatus = InventoryStatus.Stopping;
            }
            else
            {
                lblTemperatureWarning.Visible = false;
                lblWorkTemp.Text = "-℃";

                // Clears any timers left from an earlier run before a new run is checked and
                // started.
                StopTimers();

                // A timed run clears the grid only after the interval has been checked.
                if (cbIvtTimer.Checked)
                {
                    int timerInt = -1;
                    // A timed run needs a positive interval in milliseconds. Empty, non-numeric,
                    // zero or negative input aborts the start before anything is sent to the device.
                    if (txtIvtTimems.Text == "" || !int.TryParse(txtIvtTimems.Text, out timerInt) || timerInt <= 0)
                    {
                        MessageBox.Show("Please input inventory timer.", "Warning");
                        return;
                    }
                    else
                        btnClear_Click(null, null);
                }

                if (ivtTagType == IvtTagType.EPC && rbIvtGB.Checked)
                {
                    ivtTagType = IvtTagType.GB;
                    btnClear_Click(null, null);
                }
                else if (ivtTagType == IvtTagType.GB && rbIvt6c.Checked)
                {
                    ivtTagType = IvtTagType.EPC;
                    btnClear_Click(null, null);
                }

                ivtTagType = rbIvtGB.Checked ? IvtTagType.GB : IvtTagType.EPC;
                // Columns are arranged before the inventory starts.
                DataGridColumnsDisplay();

                btnStartInventory.Text = "Stop";
                readType = ReadType.Inventory;
                // The inventory is sent first, then the timers start, and then the status is set
                // to Starting.
                InventoryEPC();
                StartTimers();

                inventoryStatus = InventoryStatus.Starting;

                // Because && binds tighter than ||, the None test only applies to the EPC clause.
                // The grid is cleared when the mode recorded last time differs from the one
                // selected now, for example MagnusS3 last time and EPC now.
                if (inventoryType != InventoryType.None && (inventoryType == InventoryType.EPC && rbIvtEPC.Checked == false) ||
                    (inventoryType == InventoryType.MagnusS3 && rbIvtMagnusS3.Checked == false) ||
                    (inventoryType == InventoryType.Moisture && rbIvtMoisture.Checked == false))
                {
                    btnClear_Click(null, null);
                }
                // Records the selected mode so the next start can compare against it.
                inventoryType = rbIvtEPC.Checked ? InventoryType.EPC : rbIvtMagnusS3.Checked ? InventoryType.MagnusS3 : InventoryType.Moisture;
            }
        }
        /// <summary>
        /// Columns 2 and 3 appear only for moisture or MagnusS3. Columns 4, 5, 11, 13 and 14 are
        /// hidden for GB, while 6 and 7 are shown only for GB. Columns 8, 9 and 10 follow the TID,
        /// user and reserved boxes only in EPC mode; otherwise they keep their earlier state.
        /// </summary>
        private void DataGridColumnsDisplay()
        {
            dgvTags.Columns[2].Visible = rbIvtMoisture.Checked || rbIvtMagnusS3.Checked;
            dgvTags.Columns[3].Visible = rbIvtMoisture.Checked || rbIvtMagnusS3.Checked;
            dgvTags.Columns[4].Visible = !rbIvtGB.Checked;
            dgvTags.Columns[5].Visible = !rbIvtGB.Checked;
            dgvTags.Columns[6].Visible = rbIvtGB.Checked;
            dgvTags.Columns[7].Visible = rbIvtGB.Checked;
            dgvTags.Columns[11].Visible = !rbIvtGB.Checked;
            dgvTags.Columns[13].Visible = !rbIvtGB.Checked;
            dgvTags.Columns[14].Visible = !rbIvtGB.Checked;
            if (rbIvtEPC.Checked)
            {
                dgvTags.Columns[8].Visible = cbIvtTID.Checked;
                dgvTags.Columns[9].Visible = cbIvtUserData.Checked;
                dgvTags.Columns[10].Visible = cbIvtReservedData.Checked && !rbIvtGB.Checked;
            }
        }

        private void InventoryEPC()
        {
            // The source is set to StartInventory before this BaseStop, so it differs from the
            // StopInventory value the stop paths set.
            stopInventoryEvtSource = StopInventoryEvtSource.StartInventory;
            Device.BaseStop();
            var parameters = new InventoryParameters()
            {
                Ant1 = cbIvtAnt1.Checked,
                Ant2 = cbIvtAnt2.Checked,
                Ant3 = cbIvtAnt3.Checked,
                Ant4 = cbIvtAnt4.Checked,
                Ant5 = cbIvtAnt5.Checked,
                Ant6 = cbIvtAnt6.Checked,
                Ant7 = cbIvtAnt7.Checked,
                Ant8 = cbIvtAnt8.Checked,
            };

            // These fields are set only for 6C. For GB they keep their defaults. MagnusS3 maps to
            // the Temperature type, and the extra bank reads apply only in plain EPC mode.
            if (rbIvt6c.Checked)
            {
                parameters.InventoryType = rbIvtMagnusS3.Checked ? DalmeRen.Types.InventoryType.Temperature : rbIvtMoisture.Checked ? DalmeRen.Types.InventoryType.Moisture : DalmeRen.Types.InventoryType.EPC;
                parameters.ReadTIDArea = rbIvtEPC.Checked && cbIvtTID.Checked;
                parameters.ReadUserArea = rbIvtEPC.Checked && cbIvtUserData.Checked;
                parameters.ReadReservedArea = rbIvtEPC.Checked && cbIvtReservedData.Checked;
                parameters.ReadEPCBank = rbIvtEPC.Checked && cbIvtEPCBank.Checked;
            }

            // Single mode is sent only when its radio is checked; any other state sends Repeat.
            if (rbIvtSingle.Checked)
            {
                parameters.SingleOrRepeat = InventoryMode.Single;
            }
            else
            {
                parameters.SingleOrRepeat = InventoryMode.Repeat;
            }

            // Matching is only applied when match data is filled in and the start address is a
            // number from 0 to 65535. Otherwise the inventory runs unfiltered even if the match box
            // is checked.
            ushort matchStartAddress;
            if (cbReadMatch.Checked && txtReadMatchData.Text.Trim() != "" && ushort.TryParse(txtReadMatchStartAddress.Text.Trim(), out matchStartAddress))
            {
                parameters.MatchArea = rbEPCr.Checked ? MatchArea.EPC : rbTIDr.Checked ? MatchArea.TID : MatchArea.User;
                parameters.MatchData = txtReadMatchData.Text.Trim();
                parameters.MatchStartAddress = matchStartAddress;
            }
            else
                parameters.MatchArea = MatchArea.None;

            // The same parameter object goes to the 6C or GB inventory call, depending on the
            // protocol radio.
            if (rbIvt6c.Checked)
                Device.BaseInventory(parameters);
            else
                Device.BaseInventoryGB(parameters);
        }

        private void cbIvtAntAll_CheckedChanged(object sender, EventArgs e)
        {
            // One chained assignment copies the "all" box state to all eight inventory antenna
            // boxes.
            cbIvtAnt1.Checked =
                cbIvtAnt2.Checked =
                    cbIvtAnt3.Checked =
                        cbIvtAnt4.Checked = cbIvtAnt5.Checked = cbIvtAnt6.Checked = cbIvtAnt7.Checked = cbIvtAnt8.Checked = cbIvtAntAll.Checked;
        }

        #endregion
    }
}
