/*
 * Shows the figures of one finished typing test and, in the same constructor, appends them as one
 * line to records.txt beside the program, which ShowRecordsForm reads back into its grid. The
 * saved line holds ten tab-separated fields: time of saving, user, status, the three counts, then
 * seconds, speed and accuracy to two decimals, and the comment. The file uses the invariant
 * culture, so its decimals always use a point, while the labels follow the current culture.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace MyTypingTutor
{
    public class ResultForm : Form
    {
        // The records file next to the program, written here and read by ShowRecordsForm
        internal static readonly string RecordsFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "records.txt");

        private IContainer components = null;
        private Label userNameLabel;
        private Label statusLabel;
        private Label totalCharactersLabel;
        private Label typedCharactersLabel;
        private Label mistakesLabel;
        private Label timeLabel;
        private Label speedLabel;
        private Label accuracyLabel;
        private Label commentLabel;
        private Button closeButton;

        // Constructor
        public ResultForm(int totalCharacters, int typedCharacters, int totalMistakes, double totalSeconds, double typingSpeed, double accuracy, string comment, string userName, string testStatus)
        {
            // Has to come before the label assignments below, because the label fields are only
            // created inside InitializeComponent.
            InitializeComponent();  // Initialize the form's components

            userNameLabel.Text = "User: " + userName;
            statusLabel.Text = "Status: " + testStatus;
            totalCharactersLabel.Text = $"Total Characters: {totalCharacters}";
            typedCharactersLabel.Text = $"Typed Characters: {typedCharacters}";
            mistakesLabel.Text = $"Mistakes: {totalMistakes}";
            // F2 keeps two decimals, so 3.14159 seconds shows as "Time: 3.14 seconds".
            timeLabel.Text = $"Time: {totalSeconds:F2} seconds";
            speedLabel.Text = $"Speed: {typingSpeed:F2} WPM";
            accuracyLabel.Text = $"Accuracy: {accuracy:F2} %";
            commentLabel.Text = "Comment: " + comment;

            // Save the result as one tab-separated line of the records file
            File.AppendAllText(RecordsFile, string.Format(CultureInfo.InvariantCulture,
                "{0:yyyy-MM-dd HH:mm:ss}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6:F2}\t{7:F2}\t{8:F2}\t{9}",
                DateTime.Now, userName, testStatus, totalCharacters, typedCharacters, totalMistakes, totalSeconds, typingSpeed, accuracy, comment) + Environment.NewLine);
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

        /// <summary>
        /// Places the labels in one column, 32 pixels apart from y 20 to 276, with Close below
        /// them; AutoSize lets each label widen to the text the constructor sets.
        /// </summary>
        private void InitializeComponent()
        {
            userNameLabel = new Label();
            statusLabel = new Label();
            totalCharactersLabel = new Label();
            typedCharactersLabel = new Label();
            mistakesLabel = new Label();
            timeLabel = new Label();
            speedLabel = new Label();
            accuracyLabel = new Label();
            commentLabel = new Label();
            closeButton = new Button();
            SuspendLayout();
            // 
            // userNameLabel
            // 
            userNameLabel.AutoSize = true;
            userNameLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            userNameLabel.Location = new System.Drawing.Point(20, 20);
            userNameLabel.Name = "userNameLabel";
            userNameLabel.TabIndex = 0;
            // 
            // statusLabel
            // 
            statusLabel.AutoSize = true;
            statusLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            statusLabel.Location = new System.Drawing.Point(20, 52);
            statusLabel.Name = "statusLabel";
            statusLabel.TabIndex = 1;
            // 
            // totalCharactersLabel
            // 
            totalCharactersLabel.AutoSize = true;
            totalCharactersLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            totalCharactersLabel.Location = new System.Drawing.Point(20, 84);
            totalCharactersLabel.Name = "totalCharactersLabel";
            totalCharactersLabel.TabIndex = 2;
            // 
            // typedCharactersLabel
            // 
            typedCharactersLabel.AutoSize = true;
            typedCharactersLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            typedCharactersLabel.Location = new System.Drawing.Point(20, 116);
            typedCharactersLabel.Name = "typedCharactersLabel";
            typedCharactersLabel.TabIndex = 3;
            // 
            // mistakesLabel
            // 
            mistakesLabel.AutoSize = true;
            mistakesLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            mistakesLabel.Location = new System.Drawing.Point(20, 148);
            mistakesLabel.Name = "mistakesLabel";
            mistakesLabel.TabIndex = 4;
            // 
            // timeLabel
            // 
            timeLabel.AutoSize = true;
            timeLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            timeLabel.Location = new System.Drawing.Point(20, 180);
            timeLabel.Name = "timeLabel";
            timeLabel.TabIndex = 5;
            // 
            // speedLabel
            // 
            speedLabel.AutoSize = true;
            speedLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            speedLabel.Location = new System.Drawing.Point(20, 212);
            speedLabel.Name = "speedLabel";
            speedLabel.TabIndex = 6;
            // 
            // accuracyLabel
            // 
            accuracyLabel.AutoSize = true;
            accuracyLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            accuracyLabel.Location = new System.Drawing.Point(20, 244);
            accuracyLabel.Name = "accuracyLabel";
            accuracyLabel.TabIndex = 7;
            // 
            // commentLabel
            // 
            commentLabel.AutoSize = true;
            commentLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            commentLabel.Location = new System.Drawing.Point(20, 276);
            commentLabel.Name = "commentLabel";
            commentLabel.TabIndex = 8;
            // 
            // closeButton
            // 
            closeButton.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            closeButton.Location = new System.Drawing.Point(277, 320);
            closeButton.Name = "closeButton";
            closeButton.Size = new System.Drawing.Size(167, 36);
            closeButton.TabIndex = 9;
            closeButton.Text = "Close";
            closeButton.UseVisualStyleBackColor = true;
            closeButton.Click += closeButton_Click;
            // 
            // ResultForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(464, 371);
            Controls.Add(closeButton);
            Controls.Add(commentLabel);
            Controls.Add(accuracyLabel);
            Controls.Add(speedLabel);
            Controls.Add(timeLabel);
            Controls.Add(mistakesLabel);
            Controls.Add(typedCharactersLabel);
            Controls.Add(totalCharactersLabel);
            Controls.Add(statusLabel);
            Controls.Add(userNameLabel);
            Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ResultForm";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Result";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
