/*
 * Turns callbacks from the DalmeRen reader library into updates of a WinForms tag grid, status
 * labels and message log, and wires the form's buttons and text boxes to reader get and set
 * commands. Each callback moves onto the UI thread with Invoke. It then either reports a single
 * read or merges an inventory result into dgvTags, using TagHashTable (keyed by EPC) or
 * GBTagHashTable (keyed by TagCode) to map a tag to the row index it was first added at. The text
 * of btnStartInventory, "Start" or "Stop", doubles as a running flag that the callbacks,
 * StopInventory, ClearTableData and the closing handler read and write. Get buttons only report
 * whether the request went out, and Set buttons check the form fields before building the request.
 * Key-press filters limit what can be typed into hex and numeric boxes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.Net;
using System.Drawing;

namespace AsReaderP52N_Demo
{
    public partial class AsReaderP52NDemo : Form
    {
        #region Application Events
        /// <summary>
        /// Handles a GB tag callback. Invoke runs the body synchronously on the UI thread, so the
        /// calling thread waits until the grid is updated; every callback below that touches
        /// controls uses the same pattern.
        /// </summary>
        private void ReceivedGBTag(DalmeRen.GBTag tag)
        {
            this.Invoke(new Action(() =>
            {
                // In Read mode nothing goes into the grid: a nonzero ReadResult is shown by its
                // enum name, and zero by a plain confirmation.
                if (readType == ReadType.Read)
                {
                    if (tag.ReadResult != 0)
                    {
                        ShowMessage(Enum.GetName(typeof(DalmeRen.Types.ReadResult), tag.ReadResult));
                    }
                    else
                        ShowMessage("Received tag.");
                }
                else
                {
                    int rowIndex = 0;
                    // Counts every inventory report, repeats included, unlike the unique count,
                    // which is the number of rows.
                    ++singulationCount;
                    // A repeated TagCode updates its existing row instead of adding one. The table
                    // stores the row index as an object, hence the int.Parse of its string form.
                    if (GBTagHashTable.ContainsKey(tag.TagCode))
                    {
                        rowIndex = int.Parse(GBTagHashTable[tag.TagCode].ToString());
                        dgvTags.Rows[rowIndex].Cells[6].Value = tag.TagCode;
                        dgvTags.Rows[rowIndex].Cells[7].Value = tag.TagLength.ToString();
                        dgvTags.Rows[rowIndex].Cells[8].Value = tag.TID;
                        dgvTags.Rows[rowIndex].Cells[9].Value = tag.UserData;
                        dgvTags.Rows[rowIndex].Cells[12].Value = tag.AntID;
                        dgvTags.Rows[rowIndex].Cells[15].Value = tag.Rssi.ToString();
                        // Column 16 is the per-tag read count, read back from the cell and
                        // incremented, so a cell holding 3 becomes 4.
                        dgvTags.Rows[rowIndex].Cells[16].Value = (int.Parse(dgvTags.Rows[rowIndex].Cells[16].Value.ToString()) + 1);
                    }
                    else
                    {
                        // The first new tag marks the inventory as started.
                        inventoryStatus = InventoryStatus.Started;
                        // Rows.Add returns the new row's index, which is stored against the code.
                        // That mapping holds only while rows are neither removed nor reordered,
                        // which is why ClearTableData empties the grid and both tables together.
                        rowIndex = dgvTags.Rows.Add();
                        GBTagHashTable.Add(tag.TagCode, rowIndex);
                        // Column 0 is a 1-based sequence number: the row at index 0 shows "1".
                        dgvTags.Rows[rowIndex].Cells[0].Value = (rowIndex + 1).ToString();
                        // The type column follows the current inventory tag-type setting, not
                        // anything carried by the tag.
                        dgvTags.Rows[rowIndex].Cells[1].Value = ivtTagType == IvtTagType.EPC ? "6C" : "GB";
                        dgvTags.Rows[rowIndex].Cells[6].Value = tag.TagCode;
                        dgvTags.Rows[rowIndex].Cells[7].Value = tag.TagLength.ToString();
                        dgvTags.Rows[rowIndex].Cells[8].Value = tag.TID;
                        dgvTags.Rows[rowIndex].Cells[9].Value = tag.UserData;
                        dgvTags.Rows[rowIndex].Cells[12].Value = tag.AntID;
                        dgvTags.Rows[rowIndex].Cells[15].Value = tag.Rssi.ToString();
                        dgvTags.Rows[rowIndex].Cells[16].Value = 1;
                    }

                    // The singulation label is incremented from its own text rather than from
                    // singulationCount, so both must be reset together, as ClearTableData does.
                    lblTotalUnique.Text = dgvTags.Rows.Count.ToString();
                    lblTotalSingulation.Text = (int.Parse(lblTotalSingulation.Text) + 1).ToString();
                    dgvTags.ClearSelection();
                    // Reads that arrive while the button still says "Start", and not after a stop
                    // whose source is StopInventory, switch the button to "Stop" and restart the
                    // timers, so the form shows that tags are still arriving.
                    if (stopInventoryEvtSource != StopInventoryEvtSource.StopInventory && btnStartInventory.Text == "Start")
                    {
                        btnStartInventory.Text = "Stop";
                        StopTimers();
                        StartTimers();
                    }
                }
            }));
        }

        /// <summary>
        /// Handles a 6C tag callback. It follows the same flow as ReceivedGBTag but is keyed by EPC
        /// in TagHashTable and fills the EPC-related columns.
        /// </summary>
        private void ReceivedTag(DalmeRen.Tag tag)
        {
            this.Invoke(new Action(() =>
            {
                if (readType == ReadType.Read)
                {
                    if (tag.ReadResult != 0)
                    {
                        ShowMessage(Enum.GetName(typeof(DalmeRen.Types.ReadResult), tag.ReadResult));
                    }
                    else
                    {
                        ShowMessage("Received tag.");
                        // The bank appended follows the radio buttons in the order EPC, TID, User;
                        // if none of those is checked, the reserved bank is used. Each successful
                        // read adds one line.
                        txtReadTagData.Text += (rbEPCRead.Checked ? tag.EPCBank : rbTIDRead.Checked ? tag.TID : rbUserDataRead.Checked ? tag.UserData : tag.ReservedData) + Environment.NewLine;
                    }
                }
                else
                {
                    int rowIndex = 0;
                    ++singulationCount;
                    // The EPC column (4) is written only when the row is created, since the EPC is
                    // the key that found the row.
                    if (TagHashTable.ContainsKey(tag.EPC))
                    {
                        rowIndex = int.Parse(TagHashTable[tag.EPC].ToString());

                        dgvTags.Rows[rowIndex].Cells[5].Value = tag.PC;
                        // A null TID or null user data is shown as an empty cell.
                        dgvTags.Rows[rowIndex].Cells[8].Value = tag.TID == null ? "" : tag.TID;
                        dgvTags.Rows[rowIndex].Cells[9].Value = tag.UserData == null ? "" : tag.UserData;
                        dgvTags.Rows[rowIndex].Cells[10].Value = tag.ReservedData;
                        dgvTags.Rows[rowIndex].Cells[11].Value = tag.EPCBank;
                        dgvTags.Rows[rowIndex].Cells[12].Value = tag.AntID;
                        dgvTags.Rows[rowIndex].Cells[13].Value = tag.Phase;
                        // The channel value is divided by 1000 for display, so 920250 becomes
                        // "920.25 MHz".
                        dgvTags.Rows[rowIndex].Cells[14].Value = (((float)tag.Channel) / 1000).ToString() + " MHz";
                        dgvTags.Rows[rowIndex].Cells[15].Value = tag.Rssi.ToString();
                        dgvTags.Rows[rowIndex].Cells[16].Value = (int.Parse(dgvTags.Rows[rowIndex].Cells[16].Value.ToString()) + 1);
                    }
                    else
                    {
                        inventoryStatus = InventoryStatus.Started;
                        rowIndex = dgvTags.Rows.Add();
                        TagHashTable.Add(tag.EPC, rowIndex);
                        dgvTags.Rows[rowIndex].Cells[0].Value = (rowIndex + 1).ToString();
                        dgvTags.Rows[rowIndex].Cells[1].Value = ivtTagType == IvtTagType.EPC ? "6C" : "GB";
                        dgvTags.Rows[rowIndex].Cells[4].Value = tag.EPC;
                        dgvTags.Rows[rowIndex].Cells[5].Value = tag.PC;
                        dgvTags.Rows[rowIndex].Cells[8].Value = tag.TID == null ? "" : tag.TID;
                        dgvTags.Rows[rowIndex].Cells[9].Value = tag.UserData == null ? "" : tag.UserData;
                        dgvTags.Rows[rowIndex].Cells[10].Value = tag.ReservedData;
                        dgvTags.Rows[rowIndex].Cells[11].Value = tag.EPCBank;
                        dgvTags.Rows[rowIndex].Cells[12].Value = tag.AntID;
                        dgvTags.Rows[rowIndex].Cells[13].Value = tag.Phase;
                        dgvTags.Rows[rowIndex].Cells[14].Value = (((float)tag.Channel) / 1000).ToString() + " MHz";
                        dgvTags.Rows[rowIndex].Cells[15].Value = tag.Rssi.ToString();
                        dgvTags.Rows[rowIndex].Cells[16].Value = 1;
                    }

                    lblTotalUnique.Text = dgvTags.Rows.Count.ToString();
                    lblTotalSingulation.Text = (int.Parse(lblTotalSingulation.Text) + 1).ToString();
                    dgvTags.ClearSelection();
                    if (stopInventoryEvtSource != StopInventoryEvtSource.StopInventory && btnStartInventory.Text == "Start")
                    {
                        btnStartInventory.Text = "Stop";
                        StopTimers();
                        StartTimers();
                    }
                }
            }));
        }

        /// <summary>
        /// Handles tags that report moisture data. It shares TagHashTable with ReceivedTag, so a
        /// given EPC lands on the same row whichever handler saw it. Unlike ReceivedTag, it ignores
        /// readType and never changes the start button or timers.
        /// </summary>
        private void ReceivedMoistureTag(DalmeRen.Tag tag)
        {
            this.Invoke(new Action(() =>
            {
                int rowIndex = 0;
                ++singulationCount;
                if (TagHashTable.ContainsKey(tag.EPC))
                {
                    rowIndex = int.Parse(TagHashTable[tag.EPC].ToString());
                    // On repeat reads the moisture column comes from ReservedData parsed as
                    // hexadecimal into a 16-bit signed value, not from MoistureData: "00FF" shows
                    // 255 and "FFFF" shows -1. Apart from the count, the other columns keep their
                    // first-read values.
                    dgvTags.Rows[rowIndex].Cells[2].Value = Convert.ToInt16(tag.ReservedData, 16).ToString();
                    dgvTags.Rows[rowIndex].Cells[16].Value = (int.Parse(dgvTags.Rows[rowIndex].Cells[16].Value.ToString()) + 1);
                }
                else
                {
                    inventoryStatus = InventoryStatus.Started;
                    rowIndex = dgvTags.Rows.Add();
                    TagHashTable.Add(tag.EPC, rowIndex);
                    dgvTags.Rows[rowIndex].Cells[0].Value = (rowIndex + 1).ToString();
                    dgvTags.Rows[rowIndex].Cells[1].Value = ivtTagType == IvtTagType.EPC ? "6C" : "GB";
                    dgvTags.Rows[rowIndex].Cells[2].Value = tag.MoistureData.ToString();
                    // A temperature of 0 is shown as an empty cell.
                    dgvTags.Rows[rowIndex].Cells[3].Value = tag.TemperatureData == 0 ? "" : tag.TemperatureData.ToString();
                    dgvTags.Rows[rowIndex].Cells[4].Value = tag.EPC;
                    dgvTags.Rows[rowIndex].Cells[5].Value = tag.PC;
                    dgvTags.Rows[rowIndex].Cells[8].Value = tag.TID == null ? "" : tag.TID;
                    dgvTags.Rows[rowIndex].Cells[9].Value = tag.UserData == null ? "" : tag.UserData;
                    dgvTags.Rows[rowIndex].Cells[10].Value = tag.ReservedData == null ? "" : tag.ReservedData;
                    dgvTags.Rows[rowIndex].Cells[11].Value = tag.EPCBank;
                    dgvTags.Rows[rowIndex].Cells[12].Value = tag.AntID;
                    dgvTags.Rows[rowIndex].Cells[13].Value = tag.Phase;
                    dgvTags.Rows[rowIndex].Cells[14].Value = (((float)tag.Channel) / 1000).ToString() + " MHz";
                    dgvTags.Rows[rowIndex].Cells[15].Value = tag.Rssi.ToString();
                    dgvTags.Rows[rowIndex].Cells[16].Value = 1;
                }

                lblTotalUnique.Text = dgvTags.Rows.Count.ToString();
                lblTotalSingulation.Text = (int.Parse(lblTotalSingulation.Text) + 1).ToString();

                dgvTags.ClearSelection();
            }));
        }

        /// <summary>
        /// Handles tags that report both moisture and temperature. On repeat reads it refreshes
        /// both values and the count, and leaves the other columns as first read.
        /// </summary>
        private void ReceivedMagnusS3Tag(DalmeRen.Tag tag)
        {
            this.Invoke(new Action(() =>
            {
                int rowIndex = 0;
                ++singulationCount;
                if (TagHashTable.ContainsKey(tag.EPC))
                {
                    rowIndex = int.Parse(TagHashTable[tag.EPC].ToString());
                    // A moisture value of 0 is shown blank, while temperature is written as it is,
                    // including 0.
                    dgvTags.Rows[rowIndex].Cells[2].Value = tag.MoistureData == 0 ? "" : tag.MoistureData.ToString();
                    dgvTags.Rows[rowIndex].Cells[3].Value = tag.TemperatureData;
                    dgvTags.Rows[rowIndex].Cells[16].Value = (int.Parse(dgvTags.Rows[rowIndex].Cells[16].Value.ToString()) + 1);
                }
                else
                {
                    inventoryStatus = InventoryStatus.Started;
                    rowIndex = dgvTags.Rows.Add();
                    TagHashTable.Add(tag.EPC, rowIndex);
                    dgvTags.Rows[rowIndex].Cells[0].Value = (rowIndex + 1).ToString();
                    dgvTags.Rows[rowIndex].Cells[1].Value = ivtTagType == IvtTagType.EPC ? "6C" : "GB";
                    dgvTags.Rows[rowIndex].Cells[2].Value = tag.MoistureData == 0 ? "" : tag.MoistureData.ToString();
                    dgvTags.Rows[rowIndex].Cells[3].Value = tag.TemperatureData;
                    dgvTags.Rows[rowIndex].Cells[4].Value = tag.EPC;
                    dgvTags.Rows[rowIndex].Cells[5].Value = tag.PC;
                    dgvTags.Rows[rowIndex].Cells[8].Value = tag.TID == null ? "" : tag.TID;
                    dgvTags.Rows[rowIndex].Cells[9].Value = tag.UserData == null ? "" : tag.UserData;
                    dgvTags.Rows[rowIndex].Cells[10].Value = tag.ReservedData == null ? "" : tag.ReservedData;
                    dgvTags.Rows[rowIndex].Cells[11].Value = tag.EPCBank;
                    dgvTags.Rows[rowIndex].Cells[12].Value = tag.AntID;
                    dgvTags.Rows[rowIndex].Cells[13].Value = tag.Phase;
                    dgvTags.Rows[rowIndex].Cells[14].Value = (((float)tag.Channel) / 1000).ToString() + " MHz";
                    dgvTags.Rows[rowIndex].Cells[15].Value = tag.Rssi.ToString();
                    dgvTags.Rows[rowIndex].Cells[16].Value = 1;
                }

                lblTotalUnique.Text = dgvTags.Rows.Count.ToString();
                lblTotalSingulation.Text = (int.Parse(lblTotalSingulation.Text) + 1).ToString();
                dgvTags.ClearSelection();
            }));
        }
       
        /// <summary>
        /// Shows the end reason by name. Only in single-inventory mode does the end of reading
        /// return the button to "Start" and stop the timers; other modes keep their running state.
        /// </summary>
        private void ReceivedTagReadEnd(DalmeRen.Types.ReadEndReasonCode readEndReasonCode)
        {
            this.Invoke(new Action(() =>
            {
                ShowMessage(Enum.GetName(typeof(DalmeRen.Types.ReadEndReasonCode), readEndReasonCode));
                if (readType == ReadType.Inventory && rbIvtSingle.Checked)
                {
                    btnStartInventory.Text = "Start";
                    StopTimers();
                }
            }));
        }

        /// <summary>
        /// A zero result code means the stop succeeded. The UI is then reset unless the stop source
        /// is StartInventory, in which case the button, timers and status stay unchanged. The
        /// message is shown whatever the result.
        /// </summary>
        private void ReceivedBaseStop(int resultCode, string msg)
        {
            this.Invoke(new Action(() =>
            {
                if (resultCode == 0)
                {
                    if (stopInventoryEvtSource != StopInventoryEvtSource.StartInventory)
                    {
                        btnStartInventory.Text = "Start";
                        StopTimers();
                        inventoryStatus = InventoryStatus.Stopped;
                    }
                }
                ShowMessage("Base Stop:" + msg);
            }));
        }

        /// <summary>
        /// Copies each reader information string into its label as received.
        /// </summary>
        private void ReceivedReaderInfo(DalmeRen.ReaderInformation readerInformation)
        {
            this.Invoke(new Action(() =>
            {
                ShowMessage("Received reader information.");
                lblSerialNo.Text = readerInformation.ReaderSerialNo;
                lblReaderAppVer.Text = readerInformation.ApplicationVer;
                lblAppCompilationDate.Text = readerInformation.AppCompilationTime;
                lblBasebandCompilationDate.Text = readerInformation.BasebandCompilationTime;
                lblSystemDate.Text = readerInformation.SystemVer;
                lblReaderPowerOn.Text = readerInformation.ReaderPowerOnTime;
            }));
        }

        /// <summary>
        /// A CRC error while a stop is pending is reported as a failed stop and moves
        /// inventoryStatus from Stopping to Starting. In any other state only the message is shown.
        /// </summary>
        private void ReceivedCRCError()
        {
            this.Invoke(new Action(() =>
            {
                String msg = "CRC error";
                if (inventoryStatus == InventoryStatus.Stopping)
                {
                    msg += ".Stop failed.";
                    inventoryStatus = InventoryStatus.Starting;
                }
                ShowMessage(msg);
            }));
        }


        /// <summary>
        /// Turns a comma-separated list of indexes into lbFrequencies into the matching item texts,
        /// in the order given, and passes them joined by commas to AppendToPointList. The box is
        /// cleared first, so an empty list leaves it empty. With items A, B, C, the input "2,0"
        /// yields "C,A".
        /// </summary>
        private void SetPointList(String points)
        {
            txtPointList.Text = "";
            if (points == "") return;
            String fs = "";
            String[] pointIndexes = points.Split(',');
            int f;
            for (int i = 0; i < pointIndexes.Length; i++)
            {
                // int.Parse accepts surrounding spaces, so "1, 2" parses, but any non-numeric
                // entry throws.
                f = int.Parse(pointIndexes[i]);
                // An out-of-range index is skipped and the loop continues. With 5 items, "0,9,1"
                // appends items 0 and 1.
                if (f >= lbFrequencies.Items.Count)
                {
                    continue;
                }
                if (fs == "")
                    fs = lbFrequencies.Items[f].ToString();
                else
                    fs = fs + "," + lbFrequencies.Items[f].ToString();
            }
            // If every index was out of range, nothing is appended and the box stays empty.
            if (fs != "")
                AppendToPointList(fs);
        }
        /// <summary>
        /// A GPI value of 0 shows "low" in lime; any other value shows "high" in red.
        /// </summary>
        private void ReDisplayGPILabel(Label label, int value)
        {
            if (value == 0)
            {
                label.Text = "low";
                label.ForeColor = Color.Lime;
            }
            else
            {
                label.Text = "high";
                label.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Search Device Event
        /// </summary>
        /// <param name="ip"></param>
        private void GetDeviceList(String ip)
        {
            // The duplicate check and the listIP update run on the calling thread, before the move
            // to the UI thread; only the combo box is touched inside Invoke.
            if (listIP.Contains(ip)) return;
            listIP.Add(ip);
            this.Invoke(new Action(() =>
            {
                // Every known address missing from the combo is added, so the combo ends up
                // holding the whole list, not just the new address.
                for (int i = 0; i < listIP.Count; i++)
                {
                    if (!cmbTCPIPAddr.Items.Contains(listIP[i]))
                    {
                        cmbTCPIPAddr.Items.Add(listIP[i]);
                    }
                }
                // The selection returns to the first address each time a new one is found.
                if (cmbTCPIPAddr.Items.Count > 0) cmbTCPIPAddr.SelectedIndex = 0;
                ShowMessage("IP:" + ip);
            }));
        }
        #endregion

        /// <summary>
        /// Toggles searching by the button text. Stopping aborts the search thread and tells the
        /// device to stop. Starting clears earlier results before it launches
        /// Device.StartSearchDevice on a new thread.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (btnSearch.Text == "Search")
            {
                isSearch = true;
                btnSearch.Text = "Stop Search";
                EnableControlsWhenSearch(false);
            }
            else
            {
                isSearch = false;
                btnSearch.Text = "Search";
                EnableControlsWhenSearch(true);
            }
            if (!isSearch)
            {
                t_search.Abort();
                Device.StopSearchDevice();
            }
            else
            {
                listIP.Clear();
                cmbTCPIPAddr.Items.Clear();
                cmbTCPIPAddr.Text = "";
                t_search = new Thread(Device.StartSearchDevice);
                // A background thread does not keep the process alive when the form closes.
                t_search.IsBackground = true;
                t_search.Start();
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Start Search" + Environment.NewLine);
                Devmes.ScrollToCaret();
            }
        }
        #region InputControl
        private void Hex_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char.ToUpper lets lowercase a–f through, and "\b" admits backspace. Setting Handled
            // to true drops the key.
            const string Hex = "0123456789ABCDEF\b";//Allow Character  
            e.Handled = Hex.IndexOf(Char.ToUpper(e.KeyChar)) < 0;//Not allow re-enter  
        }

        /// <summary>
        /// Besides filtering hex digits, predicts the text length after the key and writes to
        /// txtWriteLength the number of four-digit groups it fills, rounded up.
        /// </summary>
        private void HexCalLength_KeyPress(object sender, KeyPressEventArgs e)
        {
            const string Hex = "0123456789ABCDEF\b";//Allow Character  
            e.Handled = Hex.IndexOf(Char.ToUpper(e.KeyChar)) < 0;//Not allow re-enter  
            if (!e.Handled)
            {
                TextBox txt = (TextBox)sender;
                // When the whole text is selected, the key replaces it, so counting starts from 0.
                // Backspace then subtracts one and any other accepted key adds one. For example,
                // "ABCDE" plus "F" gives 6 digits; 6/4 = 1.5, which is shown as 2.
                int hexLen = txt.SelectionLength== txt.Text.Length ? 0 : txt.Text.Length;
                if (e.KeyChar == 8) hexLen--;
                else hexLen++;
                double len = (double)hexLen / 4;
                txtWriteLength.Text = Math.Ceiling(len).ToString();
            }
        }

        private void NumberOnly_KeyPress(object sender, KeyPressEventArgs e)
        {
            const string Number = "0123456789\b";//Allow Character 
            // ToUpper has no effect on digits; only digits and backspace pass.
            e.Handled = Number.IndexOf(Char.ToUpper(e.KeyChar)) < 0;//Not allow re-enter
        }

        /// <summary>
        /// A digits-only filter that also rejects a key whose result would exceed 255. Backspace
        /// always passes.
        /// </summary>
        private void NumberU8_KeyPress(object sender, KeyPressEventArgs e)
        {
            const string Number = "0123456789\b";//Allow Character 
            e.Handled = Number.IndexOf(Char.ToUpper(e.KeyChar)) < 0;//Not allow re-enter
            if (!e.Handled && e.KeyChar != 8)
            {
                TextBox txt = (TextBox)sender;
                String txtvalue = txt.Text;
                // The resulting text is rebuilt by removing the selection and inserting the key at
                // the caret. When the whole text is selected, the result is a single digit, which
                // cannot exceed 255, so the check is skipped. Example: "25" with the caret at the
                // end accepts "5" (255) and rejects "6" (256).
                if (txt.SelectionLength < txt.Text.Length)
                {
                    if(txt.SelectionLength>0) txtvalue = txtvalue.Remove(txt.SelectionStart, txt.SelectionLength);
                    String txtnew = txtvalue.Insert(txt.SelectionStart, e.KeyChar.ToString());
                    if (int.Parse(txtnew) > 255)
                    {
                        e.Handled = true;
                    }                    
                }
            }
        }

        private void NumberMinus_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The same filter as NumberOnly_KeyPress, with "-" added; it checks characters, not
            // their position.
            const string Number = "-0123456789\b";//Allow Character 
            e.Handled = Number.IndexOf(Char.ToUpper(e.KeyChar)) < 0;//Not allow re-enter
        }
        /// <summary>
        /// The same check as NumberU8_KeyPress with a limit of 65535, so "6553" accepts "5" and
        /// rejects "6".
        /// </summary>
        private void NumberU16_KeyPress(object sender, KeyPressEventArgs e)
        {
            const string Number = "0123456789\b";//Allow Character 
            e.Handled = Number.IndexOf(Char.ToUpper(e.KeyChar)) < 0;//Not allow re-enter
            if (!e.Handled && e.KeyChar != 8)
            {
                TextBox txt = (TextBox)sender;
                String txtvalue = txt.Text;
                if (txt.SelectionLength < txt.Text.Length)
                {
                    if (txt.SelectionLength > 0) txtvalue = txtvalue.Remove(txt.SelectionStart, txt.SelectionLength);
                    String txtnew = txtvalue.Insert(txt.SelectionStart, e.KeyChar.ToString());
                    if (int.Parse(txtnew) > 65535)
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Leaving an empty box fills it with "0", so the box never stays empty after focus moves
        /// away.
        /// </summary>
        private void txtNumber_Leave(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text == "")
            {
                ((TextBox)sender).Text = "0";
            }
        }
        #endregion

        /// <summary>
        /// Inventory Events
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        #region Inventory Events
        private void rbIvtEPC_CheckedChanged(object sender, EventArgs e)
        {
            // The inventory data-area options apply only in EPC mode, so their group is enabled
            // only while that mode is checked.
            gbIvtDataArea.Enabled = rbIvtEPC.Checked;
        }

        /// <summary>
        /// Resets the grid, message log, counters and both tag tables together. The tables hold row
        /// indexes, so clearing the grid without them would send later repeat reads to row indexes
        /// that no longer exist.
        /// </summary>
        private void ClearTableData()
        {
            dgvTags.Rows.Clear();
            Devmes.Text = "";
            singulationCount = 0;
            lblTotalDuration.Text = "0";
            lblTotalSingulation.Text = "0";
            lblTotalUnique.Text = "0";
            lblTotalUnique.Text = "0";
            currentTagCount = 0;
            total_time = 0;
            dgvTags.Rows.Clear();
            TagHashTable.Clear();
            GBTagHashTable.Clear();
            lblSingulationRate.Text = "0";
            // If inventory is running, the timers are restarted so they pick up again after
            // total_time has been reset to 0.
            if (btnStartInventory.Text == "Stop")
            {
                StopTimers();
                StartTimers();
            }
            // Also hides the temperature warning and resets the work-temperature display.
            lblTemperatureWarning.Visible = false;
            lblWorkTemp.Text = "-℃";
        }
        #endregion

        /// <summary>
        /// Connection
        /// </summary>
        private void EnableControls()
        {            
            // Connect buttons and their port, address and baud fields are enabled only while
            // disconnected. Each disconnect button is enabled only while connected through its own
            // connectType, and the settings and inventory tabs only while connected.
            gbRegion.Enabled = isConnected;
            //RS232
            btnRS232Connect.Enabled = !isConnected;
            btnRs232DisConnect.Enabled = isConnected&&connectType== ConnectType.RS232;
            //RS485
            btnRS485Connect.Enabled = !isConnected;
            btnRS485Disconnect.Enabled = isConnected && connectType == ConnectType.RS485;
            //TCP
            btnTcpConnect.Enabled = !isConnected;
            btnTCPDisconnect.Enabled = isConnected && connectType == ConnectType.TCP;
            btnTcpServer.Enabled = !isConnected;
            btnTCPDiscServer.Enabled = isConnected && connectType == ConnectType.TCPS;
            TcpServerPort.Enabled = !isConnected;
            TcpServerIP.Enabled = !isConnected;

            cmbPortRs232.Enabled = !isConnected;
            cmbConnBaudRate232.Enabled = !isConnected;
            TcpPort.Enabled = !isConnected;
            cmbTCPIPAddr.Enabled = !isConnected;
            btnSearch.Enabled = !isConnected;
            cmbPortRs485.Enabled = !isConnected;
            cmbConnBaudRate485.Enabled = !isConnected;
            txtBaudRate485Address.Enabled = !isConnected;

            tabSettings.Enabled = isConnected;
            tabInventory.Enabled = isConnected;
            // On disconnect the button text goes back to "Start", since that text is read
            // elsewhere as the running flag.
            if (!isConnected) btnStartInventory.Text = "Start";
            // Baseband upgrade is disabled for RS485, whether connected or not.
            btnUpgradeBaseband.Enabled = !(connectType == ConnectType.RS485);
        }

        /// <summary>
        /// Fills the form's drop-downs from lists supplied by Device, binding the "name" column for
        /// display and the "value" column as the value.
        /// </summary>
        private void SetComboxList()
        {
            //Connection Baudrate
            DataTable baudrateTable = Device.getComboxList(typeof(DalmeRen.Types.Baudrate));
            cmbConnBaudRate485.DataSource = baudrateTable;
            cmbConnBaudRate485.DisplayMember = "name";
            cmbConnBaudRate485.ValueMember = "value";
            // The baud-rate boxes start at the third entry of the list.
            cmbConnBaudRate485.SelectedIndex = 2;
            // Each combo gets its own copy of the table. Combos bound to the same DataTable on one
            // form share a position through the BindingContext, so choosing a baud rate in one box
            // would change the others.
            cmbConnBaudRate232.DataSource = baudrateTable.Copy();
            cmbConnBaudRate232.DisplayMember = "name";
            cmbConnBaudRate232.ValueMember = "value";
            cmbConnBaudRate232.SelectedIndex = 2;
            cmbRs485Baudrate.DataSource = baudrateTable.Copy();
            cmbRs485Baudrate.DisplayMember = "name";
            cmbRs485Baudrate.ValueMember = "value";
            cmbRs485Baudrate.SelectedIndex = 2;
            cmbRs232Baudrate.DataSource = baudrateTable.Copy();
            cmbRs232Baudrate.DisplayMember = "name";
            cmbRs232Baudrate.ValueMember = "value";
            cmbRs232Baudrate.SelectedIndex = 2;

            DataTable dtGpiTS = Device.getComboxList(typeof(DalmeRen.Types.GPITriggerStartConditions));
            cmbGPITriggerStart.DataSource = dtGpiTS;
            cmbGPITriggerStart.DisplayMember = "name";
            cmbGPITriggerStart.ValueMember = "value";

            DataTable dtGpiTP = Device.getComboxList(typeof(DalmeRen.Types.GPITriggerPorts));
            cmbGPITriggerPort.DataSource = dtGpiTP;
            cmbGPITriggerPort.DisplayMember = "name";
            cmbGPITriggerPort.ValueMember = "value";

            DataTable dtGpiStop = Device.getComboxList(typeof(DalmeRen.Types.GPITriggerStopConditions));
            cmbGPITriggerStop.DataSource = dtGpiStop;
            cmbGPITriggerStop.DisplayMember = "name";
            cmbGPITriggerStop.ValueMember = "value";

            DataTable dtOnOff = Device.getComboxList(typeof(DalmeRen.Types.OnOff));
            cmbTcpHighSpeed.DataSource = dtOnOff;
            cmbTcpHighSpeed.DisplayMember = "name";
            cmbTcpHighSpeed.ValueMember = "value";
            // SelectedIndex -1 leaves the box empty until a value is chosen or filled in.
            cmbTcpHighSpeed.SelectedIndex = -1;
            cmbEasOnOff.DataSource = dtOnOff.Copy();
            cmbEasOnOff.DisplayMember = "name";
            cmbEasOnOff.ValueMember = "value";
            cmbEasOnOff.SelectedIndex = -1;

            DataTable dtMatchArea = Device.getComboxList(typeof(DalmeRen.Types.EasMatchArea));
            cmbMatchArea.DataSource = dtMatchArea;
            cmbMatchArea.DisplayMember = "name";
            cmbMatchArea.ValueMember = "value";
            cmbMatchArea.SelectedIndex = -1;

            DataTable dtAutoFree = Device.getComboxList(typeof(DalmeRen.Types.CloseOpen));
            cmbAutoFree.DataSource = dtAutoFree;
            cmbAutoFree.DisplayMember = "name";
            cmbAutoFree.ValueMember = "value";
            cmbAutoFree.SelectedIndex = -1;

            DataTable dtFreqAutoFixed = Device.getComboxList(typeof(DalmeRen.Types.FrequencyAutoFixed));
            cmbFreqAutoFixed.DataSource = dtFreqAutoFixed;
            cmbFreqAutoFixed.DisplayMember = "name";
            cmbFreqAutoFixed.ValueMember = "value";
            cmbFreqAutoFixed.SelectedIndex = -1;

            List<KeyValuePair<int, string>> epclist = new List<KeyValuePair<int, string>>();
            // The EPC baseband list arrives through the ref argument as key/value pairs; the
            // pair's Value is shown and its Key is the selected value.
            Device.GetEPCBasebandList(ref epclist);
            cmbEPCSpeed.DataSource = epclist;
            cmbEPCSpeed.DisplayMember = "Value";
            cmbEPCSpeed.ValueMember = "Key";
            cmbEPCSpeed.SelectedIndex = -1;
        }

        /// <summary>
        /// Sends a stop only while the button reads "Stop". The button and timers are reset later,
        /// when ReceivedBaseStop reports success.
        /// </summary>
        private void StopInventory()
        {
            if (btnStartInventory.Text == "Stop")
            {
                Device.BaseStop();
            }
        }
        public static String[] GetPortList()
        {
            return Device.GetPortNames();
        }
        /// <summary>
        /// On closing, a running inventory is stopped before the connection is dropped.
        /// </summary>
        private void AsReaderP52N_Demo_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (btnStartInventory.Text == "Stop") StopInventory();
            if (isConnected)
            {
                Device.Disconnect();
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearTableData();
        }

        /// <summary>
        /// Refreshes the visible settings page by calling its sub-tab handler with null arguments.
        /// Pages other than 0 and 1 are not refreshed here.
        /// </summary>
        private void tabSettings_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabSettings.SelectedIndex == 0)
            {
                tabBasicSettings_SelectedIndexChanged(null, null);
            }
            if (tabSettings.SelectedIndex == 1)
            {
                tabRFID_SelectedIndexChanged(null, null);
            }
        }

        /// <summary>
        /// Requests the data shown on the selected device-settings page; nothing is sent while
        /// disconnected. Pages 1 and 2 set isGetAllTabData before their request.
        /// </summary>
        private void tabBasicSettings_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isConnected) return;
            if (tabDeviceSettings.SelectedIndex == 0)
            {
                GetReaderInfo();
                GetBaseVersion();
            }
            if (tabDeviceSettings.SelectedIndex == 1)
            {
                isGetAllTabData = true;
                btnGetRS232Params_Click(null, null);
            }
            if (tabDeviceSettings.SelectedIndex == 2)
            {
                isGetAllTabData = true;
                btnGetGPIState_Click(null, null);
            }
            if (tabDeviceSettings.SelectedIndex == 3)
            {
                btnGetEAS_Click(null, null);
            }
        }

        private void btnGetRS232Params_Click(object sender, EventArgs e)
        {
            // The return code only shows whether the request was sent, and the message says so.
            // The other Get buttons follow the same pattern.
            uint result = Device.GetSerialParam();
            ShowMessage(result == 0 ? "Get Rs232 send succeed." : "Get Rs232 send failed.");
        }

        private void btnSetRS232Params_Click(object sender, EventArgs e)
        {
            if (cmbRs232Baudrate.SelectedIndex < 0)
            {
                ShowParamsNullErrorMessage();
                return;
            }
            // The baud rate is the combo's SelectedIndex cast to the enum, not its SelectedValue,
            // so the rows of the list must stay in the enum's numeric order.
            Device.SetSerialParam((DalmeRen.Types.Baudrate)cmbRs232Baudrate.SelectedIndex);
        }

        private void btnGetRS485Params_Click(object sender, EventArgs e)
        {
            uint result = Device.GetRs485();
            ShowMessage(result == 0 ? "Get Rs485 send succeed." : "Get Rs485 send failed.");
        }

        private void btnSetRS485Params_Click(object sender, EventArgs e)
        {
            try
            {
                // Failures to parse the address, such as non-numeric text or a value beyond int
                // range, are caught below and shown with the method name as a prefix.
                if (cmbRs485Baudrate.SelectedIndex < 0 || txtRs485Address.Text == "")
                {
                    ShowParamsNullErrorMessage();
                    return;
                }
                Device.SetRs485((DalmeRen.Types.Baudrate)cmbRs485Baudrate.SelectedIndex, int.Parse(txtRs485Address.Text));
            }
            catch (Exception ex)
            {
                ShowMessage("SetRS485Params:" + ex.Message);
                return;
            }
        }

        private void btnGetEthernet_Click(object sender, EventArgs e)
        {
            uint result = Device.GetEthernetIP();
            ShowMessage(result == 0 ? "Get ethernet ip send succeed." : "Get ethernet ip send failed.");
        }

        private void btnSetEthernet_Click(object sender, EventArgs e)
        {
            try
            {
                // All five fields are required. TryParse then checks each in turn and stops at the
                // first invalid one.
                if (txtIP.Text == "" || txtMask.Text == "" || txtGateway.Text == "" || txtDns1.Text == "" || txtDns2.Text == "")
                {
                    ShowParamsNullErrorMessage();
                    return;
                }
                IPAddress ip;
                IPAddress mask;
                IPAddress gateway;
                IPAddress dns1;
                IPAddress dns2;
                if (!IPAddress.TryParse(txtIP.Text, out ip) || !IPAddress.TryParse(txtMask.Text, out mask) || !IPAddress.TryParse(txtGateway.Text, out gateway) || !IPAddress.TryParse(txtDns1.Text, out dns1) || !IPAddress.TryParse(txtDns2.Text, out dns2))
                {
                    ShowParamsErrorMessage();
                    return;
                }
                DalmeRen.EthernetIP ethernetIP = new DalmeRen.EthernetIP()
                {
                    AutoOrStaticIP = (byte)(rbStaticIP.Checked ? 1 : 0),
                    IP = ip.ToString(),
                    Mask = mask.ToString(),
                    Gateway = gateway.ToString(),
                    Dns1 = dns1.ToString(),
                    Dns2 = dns2.ToString()
                };
                Device.SetEthernetIP(ethernetIP);
            }
            catch (Exception ex)
            {
                ShowMessage("SetEthernetIP:" + ex.Message);
            }
        }

        private void btnGetTcpMode_Click(object sender, EventArgs e)
        {
            uint result = Device.GetTcpMode();
            ShowMessage(result == 0 ? "Get tcp mode send succeed." : "Get tcp mode send failed.");
        }

        private void btnSetTcpMode_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtServerPort.Text == "")
                {
                    ShowParamsNullErrorMessage();
                    return;
                }
                // CSMode is always 0 here. UInt16.Parse throws for text outside 0–65535, and the
                // catch reports it.
                DalmeRen.TcpMode tcpmodeParam = new DalmeRen.TcpMode()
                {
                    CSMode = 0,
                    ServerPort = (UInt16)UInt16.Parse(txtServerPort.Text)
                };
                Device.SetTcpMode(tcpmodeParam);
            }
            catch (Exception ex)
            {
                ShowMessage("SetTcpMode:" + ex.Message);
                return;
            }
        }

        private void btnGetTime_Click(object sender, EventArgs e)
        {
            uint result = Device.GetReaderTime();
            ShowMessage(result == 0 ? "Get time send succeed." : "Get time send failed.");
        }

        private void btnSetTime_Click(object sender, EventArgs e)
        {
            if (txtReadTime.Text == "")
            {
                ShowParamsNullErrorMessage();
                return;
            }
            DateTime dt;
            // DateTime.TryParse only checks the text under the current culture; the original text,
            // not the parsed value, goes into UTCSecond.
            if (!DateTime.TryParse(txtReadTime.Text, out dt))
            {
                ShowParamsErrorMessage();
                return;
            }
            DalmeRen.ReaderTime readerTime = new DalmeRen.ReaderTime()
            {
                UTCSecond = txtReadTime.Text
            };
            Device.SetReaderTime(readerTime);
        }
        #region Hide Functions
        private void btnGetMAC_Click(object sender, EventArgs e)
        {
            // The same send-only report as the other Get buttons.
            uint result = Device.GetEthernetMac();
            ShowMessage(result == 0 ? "Get ethernet mac send succeed." : "Get ethernet mac send failed.");
        }

        private void btnGetHostName_Click(object sender, EventArgs e)
        {
        }

        private void btnGetTcpHighSpeed_Click(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
