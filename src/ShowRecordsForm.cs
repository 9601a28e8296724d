/*
 * Lists every line of the records file written by ResultForm in a read-only grid, one row per line
 * in file order, under ten columns in the same order as the saved fields.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace MyTypingTutor
{
    public class ShowRecordsForm : Form
    {
        private IContainer components = null;
        private DataGridView recordsGridView;
        private Button closeButton;

        // Constructor
        public ShowRecordsForm()
        {
            InitializeComponent();  // Initialize the form's components

            // One row for each saved result, in the order saved; no file yet means no records
            if (File.Exists(ResultForm.RecordsFile))
            {
                foreach (string line in File.ReadAllLines(ResultForm.RecordsFile))
                {
                    // Split gives one string per field, and the array becomes Rows.Add's value
                    // list, so cells fill left to right starting with the date column.
                    recordsGridView.Rows.Add(line.Split('\t'));
                }
            }
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            recordsGridView = new DataGridView();
            closeButton = new Button();
            ((ISupportInitialize)recordsGridView).BeginInit();
            SuspendLayout();
            // 
            // recordsGridView
            // 
            recordsGridView.AllowUserToAddRows = false;
            recordsGridView.AllowUserToDeleteRows = false;
            recordsGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            recordsGridView.Columns.Add("dateColumn", "Date");
            recordsGridView.Columns.Add("userColumn", "User");
            recordsGridView.Columns.Add("statusColumn", "Status");
            recordsGridView.Columns.Add("totalCharactersColumn", "Total Characters");
            recordsGridView.Columns.Add("typedCharactersColumn", "Typed Characters");
            recordsGridView.Columns.Add("mistakesColumn", "Mistakes");
            recordsGridView.Columns.Add("timeColumn", "Time (s)");
            recordsGridView.Columns.Add("speedColumn", "Speed (WPM)");
            recordsGridView.Columns.Add("accuracyColumn", "Accuracy (%)");
            recordsGridView.Columns.Add("commentColumn", "Comment");
            recordsGridView.Location = new System.Drawing.Point(12, 12);
            recordsGridView.Name = "recordsGridView";
            recordsGridView.ReadOnly = true;
            recordsGridView.Size = new System.Drawing.Size(1060, 400);
            recordsGridView.TabIndex = 0;
            // 
            // closeButton
            // 
            closeButton.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            closeButton.Location = new System.Drawing.Point(905, 420);
            closeButton.Name = "closeButton";
            closeButton.Size = new System.Drawing.Size(167, 36);
            closeButton.TabIndex = 1;
            closeButton.Text = "Close";
            closeButton.UseVisualStyleBackColor = true;
            closeButton.Click += closeButton_Click;
            // 
            // ShowRecordsForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1084, 468);
            Controls.Add(closeButton);
            Controls.Add(recordsGridView);
            Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ShowRecordsForm";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Records";
            ((ISupportInitialize)recordsGridView).EndInit();
            ResumeLayout(false);
        }
    }
}
