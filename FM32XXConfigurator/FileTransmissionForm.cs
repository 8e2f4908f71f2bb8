/*
 * Sends one file to the device over the shared GpsSerialPort once the dialog is first shown, and
 * reports progress and the outcome in the dialog. The Shown handler checks that the port is free,
 * disables Close and starts the worker. DoWork turns SendFile's byte counts into percentages,
 * ProgressChanged moves the bar on the UI thread, and RunWorkerCompleted shows the result and
 * enables Close again. While the worker runs, FormClosing refuses every close request, including
 * Escape, which also goes through closeButton as the CancelButton.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using FM32XXConfigurator.Protocol;

namespace FM32XXConfigurator
{
    /// <summary>
    /// Sends a file to the device and shows the progress and the result. The form cannot be closed
    /// while the file is being sent.
    /// </summary>
    public class FileTransmissionForm : Form
    {
        private string _fileName;

        private Label fileNameLabel;
        private ProgressBar progressBar;
        private Label resultLabel;
        private Button closeButton;
        private BackgroundWorker sendBackgroundWorker;

        /// <summary>
        /// Initializes new instance of FileTransmissionForm.
        /// </summary>
        /// <param name="fileName">File to be sent.</param>
        public FileTransmissionForm(string fileName)
        {
            InitializeComponent();

            _fileName = fileName;
            fileNameLabel.Text = Path.GetFileName(fileName);
        }

        private void FileTransmissionForm_Shown(object sender, EventArgs e)
        {
            // When the port is busy, nothing is sent and the Close button stays enabled, so the
            // user can dismiss the message at once.
            if (GpsSerialPort.Instance.IsBusy)
            {
                resultLabel.Text = "The port is busy. The file was not sent.";
                return;
            }

            closeButton.Enabled = false;
            resultLabel.Text = "Sending...";
            sendBackgroundWorker.RunWorkerAsync();
        }

        private void sendBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            GpsSerialPort.Instance.SendFile(_fileName, delegate(long sent, long total)
            {
                // Multiplying before dividing keeps the percentage exact in long arithmetic. For
                // example, 512 of 2048 bytes gives 25, and 1 of 3 gives 33. An empty file (total
                // 0) reports 100 instead of dividing by zero.
                sendBackgroundWorker.ReportProgress(total == 0 ? 100 : (int)(sent * 100 / total));
            });
        }

        private void sendBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar.Value = e.ProgressPercentage;
        }

        private void sendBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // e.Error holds any exception that SendFile threw on the worker thread, and its
            // message is shown in place of the success text.
            resultLabel.Text = e.Error == null ? "File sent." : e.Error.Message;
            closeButton.Enabled = true;
        }

        private void FileTransmissionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = sendBackgroundWorker.IsBusy;
        }

        private void InitializeComponent()
        {
            this.fileNameLabel = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.resultLabel = new System.Windows.Forms.Label();
            this.closeButton = new System.Windows.Forms.Button();
            this.sendBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // fileNameLabel
            // 
            this.fileNameLabel.AutoEllipsis = true;
            this.fileNameLabel.Location = new System.Drawing.Point(12, 9);
            this.fileNameLabel.Name = "fileNameLabel";
            this.fileNameLabel.Size = new System.Drawing.Size(360, 20);
            this.fileNameLabel.TabIndex = 0;
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 32);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(360, 23);
            this.progressBar.TabIndex = 1;
            // 
            // resultLabel
            // 
            this.resultLabel.AutoEllipsis = true;
            this.resultLabel.Location = new System.Drawing.Point(12, 62);
            this.resultLabel.Name = "resultLabel";
            this.resultLabel.Size = new System.Drawing.Size(360, 40);
            this.resultLabel.TabIndex = 2;
            // 
            // closeButton
            // 
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.Location = new System.Drawing.Point(297, 108);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 3;
            this.closeButton.Text = "&Close";
            // 
            // sendBackgroundWorker
            // 
            this.sendBackgroundWorker.WorkerReportsProgress = true;
            this.sendBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.sendBackgroundWorker_DoWork);
            this.sendBackgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.sendBackgroundWorker_ProgressChanged);
            this.sendBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.sendBackgroundWorker_RunWorkerCompleted);
            // 
            // FileTransmissionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(384, 143);
            this.Controls.Add(this.fileNameLabel);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.resultLabel);
            this.Controls.Add(this.closeButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FileTransmissionForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Send file";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FileTransmissionForm_FormClosing);
            this.Shown += new System.EventHandler(this.FileTransmissionForm_Shown);
            this.ResumeLayout(false);
        }
    }
}
