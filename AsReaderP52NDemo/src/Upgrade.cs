using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace AsReaderP52N_Demo
{
    /// <summary>
    /// Sends a firmware file to the reader in packages of PackageSize bytes, numbered from 0, each
    /// answered by the reader with one result byte under the same control word; an empty package
    /// ends the image, after which the reader restarts.
    /// </summary>
    public class Upgrade : Form
    {
        public ConnectType connectType;
        public byte rs485Address;
        public Action<bool> closeUpdateWindow;
        public Action closeUpdateWindowWithNothing;

        const int PackageSize = 1024;
        const int AnswerTimeout = 5000;
        readonly UpgradeType upgradeType;
        readonly AutoResetEvent answered = new AutoResetEvent(false);
        int answer;
        bool upgraded;
        TextBox txtFile;
        Button btnBrowse;
        Button btnStart;
        ProgressBar progressBar;
        Label lblState;

        public Upgrade(UpgradeType upgradeType)
        {
            this.upgradeType = upgradeType;
            this.txtFile = new TextBox() { Name = "txtFile", Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(300, 21) };
            this.btnBrowse = new Button() { Name = "btnBrowse", Text = "Browse...", Location = new System.Drawing.Point(320, 10), Size = new System.Drawing.Size(80, 25) };
            this.btnStart = new Button() { Name = "btnStart", Text = "Start", Location = new System.Drawing.Point(320, 45), Size = new System.Drawing.Size(80, 25) };
            this.progressBar = new ProgressBar() { Name = "progressBar", Location = new System.Drawing.Point(12, 47), Size = new System.Drawing.Size(300, 21) };
            this.lblState = new Label() { Name = "lblState", Location = new System.Drawing.Point(12, 80), Size = new System.Drawing.Size(388, 20) };
            this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
            this.btnStart.Click += new EventHandler(this.btnStart_Click);
            this.Controls.AddRange(new Control[] { this.txtFile, this.btnBrowse, this.btnStart, this.progressBar, this.lblState });
            this.Text = upgradeType == UpgradeType.UpgradeApp ? "Upgrade App" : "Upgrade Baseband";
            this.ClientSize = new System.Drawing.Size(412, 110);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.Manual;
            this.FormClosing += new FormClosingEventHandler(this.Upgrade_FormClosing);
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    txtFile.Text = dialog.FileName;
            }
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            if (!File.Exists(txtFile.Text))
            {
                MessageBox.Show(this, "Choose a firmware file.", this.Text);
                return;
            }
            byte[] image = File.ReadAllBytes(txtFile.Text);
            btnStart.Enabled = btnBrowse.Enabled = false;
            progressBar.Maximum = (image.Length + PackageSize - 1) / PackageSize + 1;
            progressBar.Value = 0;
            new Thread(() => SendImage(image)) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Sends every package in turn and waits for its answer; the last, empty package ends the
        /// image.
        /// </summary>
        private void SendImage(byte[] image)
        {
            Device.whenReceivedData = ReceivedData;
            string error = null;
            uint packageNo = 0;
            for (int offset = 0; error == null; offset += PackageSize, packageNo++)
            {
                byte[] package = new byte[Math.Max(0, Math.Min(PackageSize, image.Length - offset))];
                Array.Copy(image, Math.Min(offset, image.Length), package, 0, package.Length);
                answered.Reset();
                uint sent = upgradeType == UpgradeType.UpgradeApp
                    ? Device.UpgradeApp(packageNo, package, connectType, rs485Address)
                    : Device.UpgradeBaseband(packageNo, package, connectType, rs485Address);
                if (sent != 0)
                    error = "Package " + packageNo + " could not be sent.";
                else if (!answered.WaitOne(AnswerTimeout))
                    error = "No answer to package " + packageNo + ".";
                else if (answer != 0)
                    error = "Package " + packageNo + " failed, result " + answer + ".";
                else
                    this.Invoke(new Action(() => progressBar.Value++));
                if (package.Length == 0)
                    break;
            }
            Device.whenReceivedData = null;
            this.Invoke(new Action(() =>
            {
                if (error != null)
                {
                    lblState.Text = error;
                    btnStart.Enabled = btnBrowse.Enabled = true;
                    MessageBox.Show(this, error, this.Text);
                    return;
                }
                lblState.Text = "Upgrade succeeded, the reader restarts.";
                upgraded = true;
                closeUpdateWindow?.Invoke(true);
            }));
        }

        /// <summary>
        /// Takes the reader's answer to an upgrade package: a frame with the same control word whose
        /// data is one result byte.
        /// </summary>
        private void ReceivedData(byte[] frame)
        {
            int address = connectType == ConnectType.RS485 ? 1 : 0;
            byte control = (byte)(connectType == ConnectType.RS485 ? 0x24 : 0x04);
            byte kind = (byte)(upgradeType == UpgradeType.UpgradeApp ? 0x00 : 0x01);
            if (frame.Length < 8 + address || frame[1] != 0x00 || frame[2] != 0x01 || frame[3] != control || frame[4] != kind)
                return;
            answer = frame[7 + address];
            answered.Set();
        }

        private void Upgrade_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!upgraded)
            {
                Device.whenReceivedData = null;
                closeUpdateWindowWithNothing?.Invoke();
            }
        }
    }
}
