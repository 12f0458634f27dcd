/*
 * Connects the demo form to a reader over RS232, RS485 or TCP and turns the reader library's
 * callbacks into updates on the form. On load the form assigns one handler to each Device callback
 * field, calls Device.SetDelegates, and binds the frequency region lists. Connecting runs a
 * handshake: the form requests the base version and waits on resetEvent, which ReceivedBaseVersion
 * signals, before it sets isConnected and requests reader info. Handlers pass their UI work to the
 * form's thread with Invoke. While isGetAllTabData is set, several handlers request the next
 * setting, so one request walks a whole tab in sequence.
 */
using DalmeRen;
using static DalmeRen.Types;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace AsReaderP52N_Demo
{
    public partial class AsReaderP52NDemo : Form
    {
    private void AsReaderP52N_Demo_Load(object sender, EventArgs e)
    {
      this.cmbTCPIPAddr.Text = "192.168.10.128";
      this.TcpServerIP.Text = GetLocalIP();
      this.initForms();
      this.InitTimer();
      this.EnableControls();
      // Each assignment binds a Device callback field to a handler on this form. All of them come
      // before Device.SetDelegates at the end of this block, so a new handler belongs above that
      // call.
      Device.whenSearchedDevices = new Device.WhenSearchedDevices(this.GetDeviceList);
      Device.whenReceivedBaseVersion = new Device.WhenReceivedBaseVersion(this.ReceivedBaseVersion);
      Device.whenReceivedSerialParam = new Device.WhenReceivedSerialParam(this.ReceivedSerialParam);
      Device.whenReceivedReaderTime = new Device.WhenReceivedReaderTime(this.ReceivedReaderTime);
      Device.whenReceivedEthernetMac = new Device.WhenReceivedEthernetMac(this.ReceivedEthernetMac);
      Device.whenReceivedEthernetIP = new Device.WhenReceivedEthernetIP(this.ReceivedEthernetIP);
      Device.whenReceivedRs485Params = new Device.WhenReceivedRs485Params(this.ReceivedRs485Params);
      Device.whenReceivedTcpMode = new Device.WhenReceivedTcpMode(this.ReceivedTcpMode);
      Device.whenReceivedTcpHighSpeed = new Device.WhenReceivedTcpHighSpeed(this.ReceivedTcpHighSpeed);
      Device.whenReceivedGPIState = new Device.WhenReceivedGPIState(this.ReceivedGPIState);
      Device.whenReceivedGPITriggerParams = new Device.WhenReceivedGPITriggerParams(this.ReceivedGPITriggerParams);
      Device.whenReceivedEas = new Device.WhenReceivedEas(this.ReceivedEas);
      Device.whenReceivedHeartBeat = new Device.WhenReceivedHeartBeat(this.ReceivedHeartBeat);
      Device.whenReceivedSetResult = new Device.WhenReceivedSetResult(this.ReceivedSetResult);
      Device.whenReceivedEPCBaseband = new Device.WhenReceivedEPCBaseband(this.ReceivedEPCBaseband);
      Device.whenReceivedAntPower = new Device.WhenReceivedAntPower(this.ReceivedAntPower);
      Device.whenReceivedFreqRange = new Device.WhenReceivedFreqRange(this.ReceivedFreqRange);
      Device.whenReceivedAutoFree = new Device.WhenReceivedAutoFree(this.ReceivedAutoFree);
      Device.whenReceivedFilter = new Device.WhenReceivedFilter(this.ReceivedFilter);
      Device.whenReceivedResidenceTime = new Device.WhenReceivedResidenceTime(this.ReceivedResidenceTime);
      Device.whenReceivedFrequency = new Device.WhenReceivedFrequency(this.ReceivedFrequency);
      Device.whenReceivedTag = new Device.WhenReceivedTag(this.ReceivedTag);
      Device.whenReceivedMoistureTag = new Device.WhenReceivedMoistureTag(this.ReceivedMoistureTag);
      Device.whenReceivedMagnusS3Tag = new Device.WhenReceivedMagnusS3Tag(this.ReceivedMagnusS3Tag);
      Device.whenReceivedTagReadEnd = new Device.WhenReceivedTagReadEnd(this.ReceivedTagReadEnd);
      Device.whenReceivedBaseStop = new Device.WhenReceivedBaseStop(this.ReceivedBaseStop);
      Device.whenReceivedReaderInfo = new Device.WhenReceivedReaderInfo(this.ReceivedReaderInfo);
      Device.whenReceivedCRCError = new Device.WhenReceivedCRCError(this.ReceivedCRCError);
      // A dropped link is routed to ConnectError, which ignores the event unless isConnected is
      // set.
      Device.whenDisconnect = new Device.WhenDisconnect(this.ConnectError);
      Device.whenReceivedGBTag = new Device.WhenReceivedGBTag(this.ReceivedGBTag);
      Device.whenReceivedCommandText = new Device.WhenReceivedCommandText(this.ReceivedCommandText);
      Device.whenReceivedTemperatureControl = new Device.WhenReceivedTemperatureControl(this.ReceivedTemperatureControl);
      Device.whenReceivedWorkTemperature = new Device.WhenReceivedWorkTemperature(this.ReceivedWorkTemperature);
      Device.whenReceivedTriggerStart = new Device.WhenReceivedTriggerStart(this.ReceivedTriggerStart);
      Device.whenReceivedTriggerStop = new Device.WhenReceivedTriggerStop(this.ReceivedTriggerStop);
      Device.SetDelegates();
      // Maps each matched-action GPO checkbox name to the unmatched checkbox for the same output,
      // and each unmatched name back to its matched partner. The eight entries let either box find
      // its counterpart by name.
      this.dicEasCheckBoxes = new Dictionary<string, CheckBox>()
      {
        {
          this.ckMGPO1.Name,
          this.ckUnMGPO1
        },
        {
          this.ckMGPO2.Name,
          this.ckUnMGPO2
        },
        {
          this.ckMGPO3.Name,
          this.ckUnMGPO3
        },
        {
          this.ckMGPO4.Name,
          this.ckUnMGPO4
        },
        {
          this.ckUnMGPO1.Name,
          this.ckMGPO1
        },
        {
          this.ckUnMGPO2.Name,
          this.ckMGPO2
        },
        {
          this.ckUnMGPO3.Name,
          this.ckMGPO3
        },
        {
          this.ckUnMGPO4.Name,
          this.ckMGPO4
        }
      };
      // Keys are reader frequency region codes and values are display labels. The codes 0, 3, 4
      // and 10 are not consecutive, so the combo boxes are bound by Key and must be set with
      // SelectedValue rather than SelectedIndex. For example, code 10 is the fourth entry, at
      // index 3.
      Dictionary<int, string> dictionary = new Dictionary<int, string>()
      {
        {
          0,
          "GB，920MHz~925MHz"
        },
        {
          3,
          "FCC，902MHz~928MHz"
        },
        {
          4,
          "ETSI，865MHz~868MHz"
        },
        {
          10,
          "JP，916.8MHz~920.8MHz"
        }
      };
      // One BindingSource feeds both frequency combo boxes, so they list the same four entries in
      // the same order. ReceivedFrequency relies on this when it copies one box's index to the
      // other.
      BindingSource bindingSource = new BindingSource();
      bindingSource.DataSource = dictionary;
      this.cmbFreqPoint.DataSource = bindingSource;
      this.cmbFreqPoint.ValueMember = "Key";
      this.cmbFreqPoint.DisplayMember = "Value";
      // Clears the point list's selection until the reader reports a region.
      this.cmbFreqPoint.SelectedIndex = -1;
      this.cmbFreqRange.DataSource = bindingSource;
      this.cmbFreqRange.ValueMember = "Key";
      this.cmbFreqRange.DisplayMember = "Value";
    }

    /// <summary>
    /// Logs the start of a GPI trigger with the address of the current link. The port appears as
    /// the enum's numeric value and the GPO level as "low" or "high".
    /// </summary>
    private void ReceivedTriggerStart(GPITriggerPorts gpiTriggerPorts, GPOStatus gpoStatus)
    {
      // Invoke runs the lambda on the form's thread and blocks the caller until it finishes.
      this.Invoke(new Action(() =>
      {
        string level = gpoStatus == GPOStatus.Low_level ? "low" : "high";
        if (connectType == ConnectType.RS232)
            ShowMessage(string.Format("[{0}:{1}][Gpi {2} start][{3}]", this.cmbPortRs232.SelectedItem, this.cmbConnBaudRate232.Text, Convert.ToByte(gpiTriggerPorts), level));
        else if (connectType == ConnectType.TCP)
        {
                ShowMessage(string.Format("[{0}:{1}][Gpi {2} start][{3}]", this.cmbTCPIPAddr.Text, this.TcpPort.Text, Convert.ToByte(gpiTriggerPorts), level));
            }
        else
        {
          // Any other link type, such as the TCP server mode, logs nothing.
          if (connectType != ConnectType.RS485)
            return;
                // For RS485 the bus address is added, giving for example [COM3:115200:1][Gpi 2
                // start][high].
                ShowMessage(string.Format("[{0}:{1}:{2}][Gpi {3} start][{4}]", this.cmbPortRs485.SelectedItem, this.cmbConnBaudRate485.Text, this.txtBaudRate485Address.Text, Convert.ToByte(gpiTriggerPorts), level));
        }
      }));
    }

    /// <summary>
    /// Works like ReceivedTriggerStart, but the message says "over" to mark the end of the trigger.
    /// </summary>
    private void ReceivedTriggerStop(GPITriggerPorts gpiTriggerPorts, GPOStatus gpoStatus)
    {
      this.Invoke(new Action(() =>
      {
        string level = gpoStatus == GPOStatus.Low_level ? "low" : "high";
        if (connectType == ConnectType.RS232)
            ShowMessage(string.Format("[{0}:{1}][Gpi {2} over][{3}]", this.cmbPortRs232.SelectedItem, this.cmbConnBaudRate232.Text, Convert.ToByte(gpiTriggerPorts), level));
        else if (connectType == ConnectType.TCP)
        {
                ShowMessage(string.Format("[{0}:{1}][Gpi {2} over][{3}]", this.cmbTCPIPAddr.Text, this.TcpPort.Text, Convert.ToByte(gpiTriggerPorts), level));
            }
        else
        {
          if (connectType != ConnectType.RS485)
            return;
                ShowMessage(string.Format("[{0}:{1}:{2}][Gpi {3} over][{4}]", this.cmbPortRs485.SelectedItem, this.cmbConnBaudRate485.Text, this.txtBaudRate485Address.Text, Convert.ToByte(gpiTriggerPorts), level));
        }
      }));
    }

    private void ReceivedCommandText(string commandText)
    {
      // Command text containing INVENTORY_TAG is dropped while readType is Inventory or None; in
      // any other read mode it is logged like other commands. The check runs before Invoke, so
      // dropped texts cost no marshalling.
      if (commandText.IndexOf("INVENTORY_TAG") >= 0 && (readType == ReadType.Inventory || readType == ReadType.None))
        return;
      this.Invoke(new Action(() => ShowMessage(commandText)));
    }

    /// <summary>
    /// Shows the reported working temperature and reveals the temperature warning label; both
    /// connect paths hide that label again.
    /// </summary>
    private void ReceivedWorkTemperature(WorkTemperature workTemperature)
    {
      this.Invoke(new Action(() =>
      {
            ShowMessage("Received Work Temperature");
        this.lblWorkTemp.Text = workTemperature.TemperatureWork + "℃";
        this.lblTemperatureWarning.Visible = true;
      }));
    }

    /// <summary>
    /// Updates only the temperature reading. Unlike ReceivedWorkTemperature, it leaves the warning
    /// label as it is.
    /// </summary>
    private void ReceivedTemperatureControl(string currentTemperature)
    {
      this.Invoke(new Action(() =>
      {
            ShowMessage("Received Temperature");
        this.lblWorkTemp.Text = currentTemperature + "℃";
      }));
    }

    /// <summary>
    /// Handles a link drop reported by the library. When isConnected is false, as during the
    /// base-version handshake or after a user disconnect, nothing happens.
    /// </summary>
    private void ConnectError()
    {
      if (!this.isConnected)
        return;
      this.Invoke(new Action(() =>
      {
            ShowMessage("The remote connection has been disconnected.");
        // The RS232, TCP and RS485 handlers all end in Disconnect; the TCP server case uses its
        // own handler.
        if (connectType == ConnectType.RS232)
          this.btnRS232Disconnect_click(null, null);
        if (connectType == ConnectType.TCP)
          this.btnTcpDiscon_Click(null, null);
        if (connectType == ConnectType.RS485)
          this.btnRS485Disconnect_Click(null, null);
        if (connectType != ConnectType.TCPS)
          return;
          this.btnTCPDiscServer_Click(null, null);
      }));
    }

    /// <summary>
    /// Enables or disables all four connect buttons together, one for each link type.
    /// </summary>
    private void EnableControlsWhenSearch(bool isShow)
    {
            btnTcpConnect.Enabled = isShow;
            btnTcpServer.Enabled = isShow;
            btnRS232Connect.Enabled = isShow;
            btnRS485Connect.Enabled = isShow;
        }

        /// <summary>
        /// Detaches tabRFIDBase1 from its tab control so the page is not shown, then fills the
        /// combo boxes and the COM port lists.
        /// </summary>
        private void initForms()
        {
            tabRFIDBase1.Parent = null;
            SetComboxList();
            this.InitPorts();
        }


    /// <summary>
    /// Fills both the RS232 and the RS485 port list from one GetPortList result. Old entries are
    /// cleared first, so calling this again does not duplicate them.
    /// </summary>
    private void InitPorts()
    {
      string[] portList = GetPortList();
      this.cmbPortRs232.Items.Clear();
      this.cmbPortRs485.Items.Clear();

      int index;
      if(portList.Length > 0)
      {
        for(index = 0; index < portList.Length; ++index)
        {
          this.cmbPortRs232.Items.Add(portList[index]);
          this.cmbPortRs485.Items.Add(portList[index]);
        }
        // After the loop, index equals the port count, so the first port is preselected in both
        // lists. With no ports, both lists stay empty and unselected.
        if(index > 0)
        {
          this.cmbPortRs232.SelectedIndex = 0;
          this.cmbPortRs485.SelectedIndex = 0;
        }
      }

    }

    /// <summary>
    /// Connects over RS232 with the chosen port and baud rate. A missing port and a missing baud
    /// rate each show their own message, and the connect step runs only when both are chosen.
    /// </summary>
    private void btnRS232Connect_Click(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;
      uint returnCode = 0;
      if(cmbPortRs232.SelectedIndex < 0)
      {
        ShowMessage("Please select com port");
      }
      if(cmbConnBaudRate232.SelectedIndex < 0)
      {
        this.ShowMessage("Please select baud rate");
      }
      if(cmbPortRs232.SelectedIndex >= 0 && cmbConnBaudRate232.SelectedIndex >= 0)
      {
        string comPort = cmbPortRs232.SelectedItem.ToString();
        int uartBaud = Convert.ToInt32(cmbConnBaudRate232.Text);
        returnCode = Device.ConnectServerWithRS232(comPort, uartBaud);
        // Zero from the library means success. Any other code is shown in the message, for example
        // "Connect failed.(5)".
        if (returnCode == 0)
        {
          connectType = ConnectType.RS232;
              // WhenConnected performs the version handshake and can still close the link if the
              // user declines.
              WhenConnected();
        }
        else
        {
          ShowMessage("Connect failed.(" + returnCode.ToString() + ")");
        }
        EnableControls();
      }
    }
        /// <summary>
        /// Validates the address and port, connects over TCP, then runs a single-attempt version
        /// handshake inline instead of calling WhenConnected.
        /// </summary>
        private void btnTcpConnect_Click(object sender, EventArgs e)
        {
            if (cmbTCPIPAddr.Text == "")
            {
                ShowMessage("Please input IP address.");
                return;
            }
            else if (TcpPort.Text == "")
            {
                ShowMessage("Please input port.");
                return;
            }
            int port = 0;
            if (int.TryParse(TcpPort.Text, out port) == false)
            {
                ShowMessage("Please input correct port.");
                return;
            }
            if (System.Text.RegularExpressions.Regex.IsMatch(cmbTCPIPAddr.Text,
                    "^[0-9]{1,3}\\.[0-9]{1,3}\\.[0-9]{1,3}\\.[0-9]{1,3}$") == false)
            {
                ShowMessage("Please input correct IP address.");
                return;
            }
            // The button stays disabled for the whole attempt. The cancel branch re-enables it
            // directly because it returns before EnableControls.
            btnTcpConnect.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;
            uint returnCode = Device.ConnectWithTcp(cmbTCPIPAddr.Text, port);
            if (returnCode == 0)
            { 
                lblTemperatureWarning.Visible = false;
                connectType = ConnectType.TCP;
                lblWorkTemp.Text = "-℃";
                // Temperature polling starts before the handshake, which is why the cancel branch
                // below stops it.
                this.GetTemperatureTimer?.Start();

                // isRevBaseVersion must be cleared before the request. ReceivedBaseVersion sets it
                // and signals resetEvent, and WaitOne waits up to 2000 ms for that reply.
                isRevBaseVersion = false;
                this.GetBaseVersion();
                resetEvent.WaitOne(2000);
                // Without a version reply the user decides; choosing OK marks the link connected
                // even though the reader never answered.
                if (isRevBaseVersion || MessageBox.Show("This is an invalid connection.Do you like to continue?", "Tips", MessageBoxButtons.OKCancel,MessageBoxIcon.Question)==DialogResult.OK)
                {
                    isConnected = true;
                    this.GetReaderInfo();
                }
                else
                {
                    // Cancelling drops the link and its temperature polling, as on the serial path.
                    this.GetTemperatureTimer?.Stop();
                    Device.Disconnect();
                    btnTcpConnect.Enabled = true;
                    return;
                }
            }
            else
            {
                ShowMessage(" Connect failed.(" + returnCode.ToString() + ")");
            }
            EnableControls();

        }

        /// <summary>
        /// Shared handshake for the serial links. It asks for the base version up to twice and
        /// waits up to 2000 ms each time, so an unresponsive reader takes about four seconds before
        /// the prompt. isConnected is set and GetReaderInfo sent only after a reply or the user's
        /// OK.
        /// </summary>
        private void WhenConnected()
        {
            isRevBaseVersion = false;
            this.GetBaseVersion();
            resetEvent.WaitOne(2000);
            if (isRevBaseVersion == false)
            {
                this.GetBaseVersion();
                resetEvent.WaitOne(2000);
              }

                if (isRevBaseVersion == false)
                {
                    if (MessageBox.Show("This is an invalid connection.Do you like to continue?", "Tips", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        isConnected = true;
              

                    this.GetReaderInfo();
          }
                else
                {
                    // Declining closes the link and returns before the temperature timer is
                    // started, so nothing polls the closed reader.
                    Device.Disconnect();
                    btnTcpConnect.Enabled = true;
                    return;
                }
                }
                else
                {
                    isConnected = true;
                    this.GetReaderInfo();
                }
                // Runs on both the replied and the accepted paths: resets the temperature display
                // and starts polling.
                lblWorkTemp.Text = "-℃";
            lblTemperatureWarning.Visible = false;
            this.GetTemperatureTimer?.Start();
        }

        private void btnRS232Disconnect_click(object sender, EventArgs e)
        {
            this.Disconnect();
        }

        private void btnTcpDiscon_Click(object sender, EventArgs e)
        {
            this.Disconnect();
        }

        private void btnRs485Connect_Click(object sender, EventArgs e)
    {
            Cursor.Current = Cursors.WaitCursor;
      uint returnCode = 0;
      string strMsg = "";
            if(cmbPortRs485.SelectedIndex < 0)
            strMsg = "Please select com port.";
            if(cmbConnBaudRate485.SelectedIndex < 0)
            {
                if(strMsg == "")
            strMsg = "Please select baud rate.";
        else
            strMsg = strMsg + Environment.NewLine + "Please select baud rate.";
            }
            // Empty fields are reported together, with one line per problem. An address that is
            // empty or not a number is reported the same way.
            int rs485Address;
            if(!int.TryParse(txtBaudRate485Address.Text, out rs485Address))
            {
                if(strMsg == "")
            strMsg = "Please input address.";
        else
            strMsg = strMsg + Environment.NewLine + "Please input address.";
            }
            if(strMsg != "")
            {
                ShowMessage(strMsg);
      }
            else
            {
                string comPort = cmbPortRs485.SelectedItem.ToString();
                int uartBaud = Convert.ToInt32(cmbConnBaudRate485.Text);
                // The parsed bus address is passed with the port and baud rate; success continues
                // through the same WhenConnected handshake as RS232.
                returnCode = Device.ConnectServerWithRS485(comPort, uartBaud, rs485Address);
                if (returnCode == 0)
                {
                    connectType = ConnectType.RS485;
                    WhenConnected();
                }
                else
                {
                    ShowMessage("Connect failed.(" + returnCode.ToString() + ")");
                }
                EnableControls();
              }
    }

    private void btnRS485Disconnect_Click(object sender, EventArgs e)
    {
            this.Disconnect();
        }

        /// <summary>
        /// Common disconnect path for the buttons and for ConnectError. stopInventoryEvtSource is
        /// set first, so the inventory stop triggered next is recorded as caused by a disconnect.
        /// </summary>
        private void Disconnect()
        {
            stopInventoryEvtSource = StopInventoryEvtSource.Disconnect;
            // A button reading "Stop" means inventory is running. Its click handler is reused to
            // stop it while the link is still open, before Device.Disconnect closes it.
            if (btnStartInventory.Text == "Stop") startInventory_Click(null, null);
            uint returnCode = Device.Disconnect();
    
    // Only a zero code clears isConnected and stops temperature polling. On failure the form stays
    // in the connected state and shows the code.
    if(returnCode == 0U)
    {
            this.isConnected = false;
      this.EnableControls();

            this.GetTemperatureTimer?.Stop();
            this.ShowMessage("Disconnected");
            return;
    }
            ShowMessage("Disconnect failed.(" + returnCode.ToString() + ")");

    }

    /// <summary>
    /// Marks the version as received and, during the handshake while isConnected is still false,
    /// signals resetEvent. The signal comes before Invoke because the connect code waits in WaitOne
    /// on the UI thread. Signalling first lets that wait end without needing the UI thread.
    /// </summary>
    private void ReceivedBaseVersion(string version)
    {
      this.isRevBaseVersion = true;
      if(!this.isConnected)
        resetEvent.Set();
      this.Invoke(new Action(() =>
      {
            this.ShowMessage("Received Base Version:" + version);
        this.lblBaseBandVer.Text = version;
      }));
    }

    /// <summary>
    /// The serial parameter is used directly as the RS232 baud-rate list index. When
    /// isGetAllTabData is set, each handler in this chain requests the next setting: serial, RS485,
    /// Ethernet IP, TCP mode, time, MAC, then host name, where ReceivedHostName clears the flag.
    /// </summary>
    private void ReceivedSerialParam(int serialParam)
    {
      this.Invoke(new Action(() =>
      {
            this.ShowMessage("Received Serial Param:" + serialParam);
        this.cmbRs232Baudrate.SelectedIndex = serialParam;
        if (isGetAllTabData)
        {
            btnGetRS485Params_Click(null, null);
        }
      }));
    }

    private void ReceivedRs485Params(Rs485Param rs485Param)
    {
      this.Invoke(new Action(() =>
      {
        this.txtRs485Address.Text = rs485Param.Address.ToString();
        this.cmbRs485Baudrate.SelectedIndex = rs485Param.BaudrateIndex;
        if (isGetAllTabData)
        {
          this.btnGetEthernet_Click(null, null);
        }
      }));
    }

    private void ReceivedEthernetIP(EthernetIP ethernetIP)
    {
      this.Invoke(new Action(() =>
      {
            ShowMessage("Received Ethernet IP:" + ethernetIP.IP);
        // AutoOrStaticIP 1 checks the static option and 0 the automatic one; any other value
        // leaves both unchecked.
        this.rbStaticIP.Checked = ethernetIP.AutoOrStaticIP == (byte) 1;
        this.rbAutoIP.Checked = ethernetIP.AutoOrStaticIP == (byte) 0;
        this.txtIP.Text = ethernetIP.IP;
        this.txtMask.Text = ethernetIP.Mask;
        this.txtGateway.Text = ethernetIP.Gateway;
        this.txtDns1.Text = ethernetIP.Dns1;
        this.txtDns2.Text = ethernetIP.Dns2;
        if (isGetAllTabData)
        {
            btnGetTcpMode_Click(null, null);
        }
      }));
    }

    private void ReceivedTcpMode(TcpMode tcpMode)
    {
      this.Invoke(new Action(() =>
      {
            // The client/server mode is only logged; the form shows just the server port.
            ShowMessage("Received TCP Mode:" + tcpMode.CSMode.ToString());
        this.txtServerPort.Text = tcpMode.ServerPort.ToString();
        if (isGetAllTabData)
        {
          this.btnGetTime_Click(null, null);
        }
      }));
    }

    private void ReceivedReaderTime(string readTime)
    {
      this.Invoke(new Action(() =>
      {
            ShowMessage("Received Reader Time:" + readTime);
        this.txtReadTime.Text = readTime;
        if (isGetAllTabData)
        {
          this.btnGetMAC_Click(null, null);
        }
      }));
    }

    private void ReceivedEthernetMac(string ethernetMac)
    {
      this.Invoke(new Action(() =>
      {
            ShowMessage("Received Ethernet Mac:" + ethernetMac);
        this.txtEthernetMac.Text = ethernetMac;
        if (isGetAllTabData)
        {
          this.btnGetHostName_Click(null, null);
        }
      }));
    }

    /// <summary>
    /// Last step of the network chain: clears isGetAllTabData so later replies do not start further
    /// requests.
    /// </summary>
    private void ReceivedHostName(string hostName)
    {
      this.Invoke(new Action(() =>
      {
            ShowMessage("Received Host Name:" + hostName);
        this.txtHostName.Text = hostName;
        isGetAllTabData = false;
      }));
    }

    private void ReceivedTcpHighSpeed(TcpHighSpeed tcpHighSpeed)
    {
      this.Invoke(new Action(() =>
      {
            ShowMessage("Received Tcp High Speed:" + tcpHighSpeed.OnOff.ToString());
        // OnOff is used directly as the list index, so 0 and 1 pick the first and second entries.
        this.cmbTcpHighSpeed.SelectedIndex = tcpHighSpeed.OnOff;
      }));
    }

    /// <summary>
    /// Refreshes the four GPI labels through ReDisplayGPILabel. In get-all mode the GPI trigger
    /// request follows and the flag is cleared at once, so ReceivedGPITriggerParams ends this short
    /// chain.
    /// </summary>
    private void ReceivedGPIState(GPIState gpiState)
    {
      this.Invoke(new Action(() =>
      {
            ShowMessage("Received GPI State.");
        this.ReDisplayGPILabel(this.lblGPI1, gpiState.GPI1);
        this.ReDisplayGPILabel(this.lblGPI2, gpiState.GPI2);
        this.ReDisplayGPILabel(this.lblGPI3, gpiState.GPI3);
        this.ReDisplayGPILabel(this.lblGPI4, gpiState.GPI4);
        if (isGetAllTabData)
        {
            btnGetGPITrigger_Click(null, null);
            isGetAllTabData = false;
        }
      }));
    }

    private void ReceivedGPITriggerParams(GPITriggerParams gpiTriggerParams)
    {
      this.Invoke(new Action(() =>
      {
            ShowMessage("Received GPI Trigger Parameters.");
        // Condition codes are used directly as list indices, and ReportOnOff counts as on only
        // when it equals 1.
        this.cmbGPITriggerStart.SelectedIndex = gpiTriggerParams.TriggerStartCondition;
        this.txtGPITriggerCmd.Text = gpiTriggerParams.TriggerBindCommand;
        this.txtDelayTime.Text = gpiTriggerParams.DelayTime.ToString();
        this.cmbGPITriggerStop.SelectedIndex = gpiTriggerParams.TriggerStopCondition;
        this.cbReportOnOff.Checked = gpiTriggerParams.ReportOnOff == 1;
      }));
    }

    private void ReceivedEas(EasInfo eas)
    {
      this.Invoke(new Action(() =>
      {
            ShowMessage("Received EAS.");
        this.cmbEasOnOff.SelectedIndex = eas.AlarmOnOff;
        this.cmbMatchArea.SelectedIndex = eas.MatchArea;
        this.txtMatchStart.Text = eas.MatchStart.ToString();
        this.txtMatchData.Text = eas.MatchData;
        this.txtEasMask.Text = eas.Mask;
        this.txtEASMKeepTimes.Text = eas.EASMatchedAction.KeepTime.ToString();
        this.txtEASUnMKeepTimes.Text = eas.EASUnMatchedAction.KeepTime.ToString();
        // All eight GPO checkboxes are cleared first, so an output missing from this reply does
        // not stay checked from an earlier one. Each GPO present as a string is then ticked and
        // parsed as a byte to select its action index; for example, "2" selects index 2.
        this.ckMGPO1.Checked = false;
        this.ckMGPO2.Checked = false;
        this.ckMGPO3.Checked = false;
        this.ckMGPO4.Checked = false;
        this.ckUnMGPO1.Checked = false;
        this.ckUnMGPO2.Checked = false;
        this.ckUnMGPO3.Checked = false;
        this.ckUnMGPO4.Checked = false;
        if (eas.EASMatchedAction.GPO1 != null)
        {
          this.ckMGPO1.Checked = true;
          this.cmbMGPO1.SelectedIndex = byte.Parse(eas.EASMatchedAction.GPO1);
        }
        if (eas.EASMatchedAction.GPO2 != null)
        {
          this.ckMGPO2.Checked = true;
          this.cmbMGPO2.SelectedIndex = byte.Parse(eas.EASMatchedAction.GPO2);
        }
        if (eas.EASMatchedAction.GPO3 != null)
        {
          this.ckMGPO3.Checked = true;
          this.cmbMGPO3.SelectedIndex = byte.Parse(eas.EASMatchedAction.GPO3);
        }
        if (eas.EASMatchedAction.GPO4 != null)
        {
          this.ckMGPO4.Checked = true;
          this.cmbMGPO4.SelectedIndex = byte.Parse(eas.EASMatchedAction.GPO4);
        }
        if (eas.EASUnMatchedAction.GPO1 != null)
        {
          this.ckUnMGPO1.Checked = true;
          this.cmbUnMGPO1.SelectedIndex = byte.Parse(eas.EASUnMatchedAction.GPO1);
        }
        if (eas.EASUnMatchedAction.GPO2 != null)
        {
          this.ckUnMGPO2.Checked = true;
          this.cmbUnMGPO2.SelectedIndex = byte.Parse(eas.EASUnMatchedAction.GPO2);
        }
        if (eas.EASUnMatchedAction.GPO3 != null)
        {
          this.ckUnMGPO3.Checked = true;
          this.cmbUnMGPO3.SelectedIndex = byte.Parse(eas.EASUnMatchedAction.GPO3);
        }
        // An absent unmatched GPO4 returns early, which simply ends the lambda because it is the
        // last step.
        if (eas.EASUnMatchedAction.GPO4 == null)
          return;
        this.ckUnMGPO4.Checked = true;
        this.cmbUnMGPO4.SelectedIndex = byte.Parse(eas.EASUnMatchedAction.GPO4);
      }));
    }

    /// <summary>
    /// Answers a heartbeat by sending the same bytes straight back and logs them as ASCII text;
    /// null or empty data is ignored. No Invoke is used here, so the send and the log run on the
    /// calling thread.
    /// </summary>
    private void ReceivedHeartBeat(byte[] data)
    {
      if(data == null || data.Length <= 0)
        return;
      Device.SendHeartBeatBuffer(data);
      this.ShowMessage("HeartBeat send:" + Encoding.ASCII.GetString(data));
    }

    /// <summary>
    /// After a frequency range is set, the range is queried again, so ReceivedFreqRange shows the
    /// value the reader holds. Every result, failures included, is logged with its code.
    /// </summary>
    private void ReceivedSetResult(string setItemName, int resultCode, string errorMsg)
    {
      if(setItemName == "Frequency Range")
      {
        Device.GetFreqRange();
      }
      this.Invoke(new Action(() => this.ShowMessage(setItemName + ":" + errorMsg + "(" + resultCode + ")")));
    }

    /// <summary>
    /// EPCSpeed goes through SelectedValue, so it must match a list value rather than a position;
    /// session, Q value and search type are plain indices. This starts the RF chain: EPC baseband,
    /// antenna power, frequency range, auto free, filter, residence time, frequency.
    /// </summary>
    private void ReceivedEPCBaseband(EPCBaseband epcBaseband)
    {
      this.Invoke(new Action(() =>
      {
            ShowMessage("Received EPC Baseband.");
        this.cmbEPCSpeed.SelectedValue = (int) epcBaseband.EPCSpeed;
        this.cmbSeesion.SelectedIndex = epcBaseband.Session;
        this.cmbQV.SelectedIndex = epcBaseband.QValue;
        this.cmbSearchType.SelectedIndex = epcBaseband.SearchType;
        if (isGetAllTabData)
        {
          this.btnGetAntPower_Click(null, null);
        }
      }));
    }

    /// <summary>
    /// Each of the eight antennas maps its power value straight to a list index. A null value means
    /// that antenna was not reported and clears its selection with -1.
    /// </summary>
    private void ReceivedAntPower(AntPower antPower)
    {
      this.Invoke(new Action(() =>
      {
            ShowMessage("Received Ant Power.");
        if (antPower.Ant1 != null)
          this.cmbAnt1.SelectedIndex = antPower.Ant1.Value;
        else
          this.cmbAnt1.SelectedIndex = -1;

        if (antPower.Ant2 != null)
          this.cmbAnt2.SelectedIndex = antPower.Ant2.Value;
        else
          this.cmbAnt2.SelectedIndex = -1;

        if (antPower.Ant3 != null)
          this.cmbAnt3.SelectedIndex = antPower.Ant3.Value;
        else
          this.cmbAnt3.SelectedIndex = -1;

        if (antPower.Ant4 != null)
          this.cmbAnt4.SelectedIndex = antPower.Ant4.Value;
        else
          this.cmbAnt4.SelectedIndex = -1;

        if (antPower.Ant5 != null)
          this.cmbAnt5.SelectedIndex = antPower.Ant5.Value;
        else
          this.cmbAnt5.SelectedIndex = -1;

        if (antPower.Ant6 != null)
          this.cmbAnt6.SelectedIndex = antPower.Ant6.Value;
        else
          this.cmbAnt6.SelectedIndex = -1;

        if (antPower.Ant7 != null)
          this.cmbAnt7.SelectedIndex = antPower.Ant7.Value;
        else
          this.cmbAnt7.SelectedIndex = -1;

        if (antPower.Ant8 != null)
          this.cmbAnt8.SelectedIndex = antPower.Ant8.Value;
        else
          this.cmbAnt8.SelectedIndex = -1;

        if (isGetAllTabData)
        {
            btnGetFreRange_Click(null, null);
        }
      }));
    }

    private void ReceivedFreqRange(int freqRange)
    {
      this.Invoke(new Action(() =>
      {
            ShowMessage("Received Frequency Range.");
        // Both frequency lists are set by region code through SelectedValue, and
        // currentFrequencyRangeIndex keeps that code, not a position. For example, a reply of 3
        // selects the FCC entry at index 1.
        this.cmbFreqRange.SelectedValue = freqRange;
        this.cmbFreqPoint.SelectedValue = freqRange;
        currentFrequencyRangeIndex = freqRange;
        if (isGetAllTabData)
        {
            btnGetAutoFree_Click(null, null);
        }
        // IsSetFreqPoint marks a pending frequency-point change. It triggers one frequency request
        // and is then cleared, so later range replies do not repeat it.
        if (IsSetFreqPoint)
        {
          this.btnGetFrequency_Click(null, null);
          this.IsSetFreqPoint = false;
        }
      }));
    }

    private void ReceivedAutoFree(AutoFree autoFree)
    {
      this.Invoke(new Action(() =>
      {
            ShowMessage("Received Auto Free.");
        this.cmbAutoFree.SelectedIndex = autoFree.OpenClose;
        this.txtAutoFreeTime.Text = autoFree.FreeTime.ToString();
        if (isGetAllTabData)
        {
          this.btnGetFilter_Click(null, null);
        }
      }));
    }

    private void ReceivedFilter(Filter filter)
    {
      this.Invoke(new Action(() =>
      {
            ShowMessage("Received Filter.");
        this.txtFilterRepeatTime.Text = filter.RepeatTime.ToString();
        // Minus signs are stripped, so a reported "-70" appears as 70 in the box.
        this.txtRSSIMax.Text = filter.RssiMax.Replace("-", "");
        if (isGetAllTabData)
        {
          this.btnGetResidenceTime_Click(null, null);
        }
      }));
    }

    private void ReceivedResidenceTime(ResidenceTime residenceTime)
    {
      this.Invoke(new Action(() =>
      {
            ShowMessage("Received Residence Time.");
        this.txtAntMax.Text = residenceTime.AntMax.ToString();
        this.txtFreqPoint.Text = residenceTime.FreqPoint.ToString();
        if (isGetAllTabData)
        {
          this.btnGetFrequency_Click(null, null);
        }
      }));
    }

    private void ReceivedFrequency(Frequency frequency)
    {
      this.Invoke(new Action(() =>
      {
            ShowMessage("Received Frequency.");
        // The point index list is stored in the box's Tag and drawn by SetPointList. The point
        // list takes the range list's index, which works because both boxes share one data source
        // and list the same entries in the same order.
        this.txtPointList.Tag = frequency.PointIndexList;
        this.cmbFreqAutoFixed.SelectedIndex = frequency.FreqAutoFixed;
        this.cmbFreqPoint.SelectedIndex = this.cmbFreqRange.SelectedIndex;
        this.SetPointList(frequency.PointIndexList);
        // Last step of the RF chain in get-all mode; the flag is cleared even when no chain was
        // running.
        isGetAllTabData = false; 
      }));
    }
  }
}
