/*
 * A typing-practice window. The user types sample text into the upper box, then retypes it in the
 * lower box, and each key is checked against the sample character at the same position. Keypresses
 * in the lower box start the stopwatch and a timer that refreshes the time label. They also count
 * mistakes and recolor the sample green or red through HighlightText. Submit turns the elapsed
 * time, mistake count and lengths into accuracy, words per minute and a status, shows them in a
 * modal ResultForm, and then clears the state for another run. Both boxes limit typed and pasted
 * characters mostly to letters, digits, spaces, commas and full stops.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace MyTypingTutor
{
    public class MyTypingTutor : Form
    {
        /// <summary>
        /// Runs only from the first key typed in the lower box until the last sample character or
        /// Submit; the source TextChanged handler and the post-result reset zero it.
        /// </summary>
        private Stopwatch stopwatch;
        /// <summary>
        /// Counts each wrong keypress, not the wrong characters left in the box, and returns to
        /// zero only after Submit.
        /// </summary>
        private int totalMistakes;
        private System.Windows.Forms.Timer updateTimer;
        private string userName;
        private string testStatus;

        private IContainer components;
        private RichTextBox sourceTextBox;
        private RichTextBox userInputBox;
        private Button submitButton;
        private Button closeButton;
        private Button increaseFontSizeButton;
        private Button decreaseFontSizeButton;
        private Label stopwatchLabel;
        private Label lblEnterText;
        private Label lblStartTyping;
        private Label mistakeLabel;
        private Label welcomeUser;
        private Button recordsButton;

        /// <summary>
        /// Point size shared by UpdateFontSize and HighlightText, so highlights are redrawn at the
        /// size the font buttons set.
        /// </summary>
        private float fontSize = 12;

        // Constructor
        public MyTypingTutor(string userName)
        {
            InitializeComponent();  // Initialize the form's components
            this.userName = userName;  // Store the username

            stopwatch = new Stopwatch();
            totalMistakes = 0;
            // Both stay disabled until sourceTextBox_TextChanged sees sample text, which also
            // keeps the accuracy division in Submit away from a zero length.
            submitButton.Enabled = false;
            userInputBox.Enabled = false;
            welcomeUser.Text = "Welcome !! " + userName;

            // An interval of 100 ms refreshes the time label ten times a second.
            updateTimer = new System.Windows.Forms.Timer
            {
                Interval = 100
            };
            updateTimer.Tick += UpdateTimer_Tick;
        }

        private void SourceTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Check if the user pressed Ctrl+V
            if (e.Control && e.KeyCode == Keys.V)
            {
                // Suppress the default paste action
                e.Handled = true;
                // Handled and SuppressKeyPress together stop the control's own paste, so only the
                // filtered text below is inserted, replacing any selection.
                e.SuppressKeyPress = true;

                // Get the text from the clipboard
                string clipboardText = Clipboard.GetText();

                // Filter out unwanted characters
                string filteredText = FilterText(clipboardText);

                // Insert the filtered text at the current cursor position
                sourceTextBox.SelectedText = filteredText;
            }
        }

        // Inside UserInputBox_KeyDown, check for Ctrl+V and filter text
        private void UserInputBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Check if the user pressed Ctrl+V
            if (e.Control && e.KeyCode == Keys.V)
            {
                // Pasted text goes in through SelectedText, not KeyPress, so it is neither
                // compared with the sample nor counted as a mistake; it only shows up in the
                // highlighting through TextChanged.
                e.Handled = true;  // Suppress the default paste action
                e.SuppressKeyPress = true;  // Prevents the key from being sent to the form

                // Get the text from the clipboard
                string clipboardText = Clipboard.GetText();

                // Filter out unwanted characters
                string filteredText = FilterText(clipboardText);

                // Insert the filtered text at the current cursor position
                userInputBox.SelectedText = filteredText;
            }
        }

        // Helper method to filter out unwanted characters
        private string FilterText(string text)
        {
            // Line breaks, tabs and every other symbol are dropped; for example "Hi!" followed by
            // a newline and "you" becomes "Hiyou".
            char[] allowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789 ,.".ToCharArray();
            // Each character is looked up in the allowed array with a linear search, and the
            // survivors keep their order.
            return new string(Array.FindAll(text.ToCharArray(), c => Array.Exists(allowedChars, allowedChar => allowedChar == c)));
        }

        // TextChanged event for sourceTextBox
        private void sourceTextBox_TextChanged(object sender, EventArgs e)
        {
            // The lower box and Submit both follow whether the sample has any text, so deleting
            // the whole sample disables them again.
            bool isTextEntered = !string.IsNullOrEmpty(sourceTextBox?.Text);
            submitButton.Enabled = isTextEntered;
            userInputBox.Enabled = isTextEntered;
            // Reset zeroes the stopwatch on every source edit while nothing has been typed yet;
            // it starts at the first key in the lower box.
            if(isTextEntered && string.IsNullOrEmpty(userInputBox.Text))
            {
                stopwatch.Reset();
            }
        }

        // KeyPress event for sourceTextBox
        private void sourceTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allow letters, digits, spaces, full stops, and commas
            if (!char.IsLetterOrDigit(e.KeyChar) && !char.IsWhiteSpace(e.KeyChar)
                && e.KeyChar != ',' && e.KeyChar != '.' && !char.IsControl(e.KeyChar))
            {
                // Control characters pass the check, so Backspace, Enter and similar keys still
                // edit the sample; any other symbol shows this warning and is dropped by setting
                // Handled.
                MessageBox.Show("Only letters, digits, spaces, commas, and full stops are allowed!", "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Handled = true;
            }
        }

        private void userInputBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Ignore backspace
            if (e.KeyChar == (char)Keys.Back)
            {
                // Returns before the stopwatch check, so Backspace never starts timing, counts a
                // mistake or triggers highlighting here.
                e.Handled = true;
                return;
            }

            // KeyPress fires before the character enters the box, so an empty box means this is
            // the first key; the check runs ahead of the filter below, so even a key about to be
            // rejected starts the clock.
            if (userInputBox.Text.Length == 0)
            {
                // Starting the test -----------------> Start the stopwatch ---------------> user started typing
                stopwatch.Start();
                updateTimer?.Start();
            }

            // Ignore if input exceeds source text or contains special characters
            if (userInputBox.Text.Length >= sourceTextBox.Text.Length ||
                (!char.IsLetterOrDigit(e.KeyChar) && !char.IsWhiteSpace(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != '.'))
            {
                // Keys past the end of the sample are refused, which keeps the index used in the
                // comparison below inside the sample; symbols outside the allowed set are refused
                // as well.
                e.Handled = true;
                return;
            }

            // Check if the typed character is correct; Enter sends '\r' where the box holds a line break as '\n'
            if (sourceTextBox.Text[userInputBox.Text.Length] != (e.KeyChar == '\r' ? '\n' : e.KeyChar))
            {
                // The index is the lower box's current length, the position the new key will fill:
                // with sample "cat" and "ca" typed, pressing 'x' compares 'x' with 't' and counts
                // one mistake.
                totalMistakes++;
                // Update the total mistakes label dynamically
                mistakeLabel.Text = $"Mistakes: {totalMistakes}";
                // Orange covers counts 1 to 10 and red takes over from 11; before the first
                // mistake the label keeps its MenuHighlight colors.
                if (totalMistakes >= 0 && totalMistakes <= 10)
                {
                    mistakeLabel.BackColor = System.Drawing.Color.Orange;
                    mistakeLabel.ForeColor = System.Drawing.Color.Black;
                }
                else if (totalMistakes >= 10)
                {                    
                    mistakeLabel.BackColor = System.Drawing.Color.Red;
                    mistakeLabel.ForeColor = System.Drawing.Color.White;
                }
            }           

            // Stop the stopwatch if the text is complete
            if (userInputBox.Text.Length + 1 == sourceTextBox.Text.Length)
            {
                // The +1 counts the key being pressed, which is not yet in the box: with a
                // 3-character sample, the third accepted key stops timing whether it was right or
                // wrong.
                stopwatch.Stop();
                updateTimer?.Stop();
            }

            // Highlight text dynamically
            HighlightText();
        }
       
        
        // Highlight text dynamically
        private void userInputBox_TextChanged(object sender, EventArgs e)
        {
            // Update highlighting whenever the typed text changes
            HighlightText();
        }

        /// <summary>
        /// Repaints the whole sample: all black regular, then each typed position green if it
        /// matches and red if not, then the next position black italic. It runs from KeyPress
        /// before the new character lands and again from TextChanged afterward, so the later call
        /// shows the current state.
        /// </summary>
        private void HighlightText()
        {
            // Check if the sourceTextBox or userInputBox is null or empty to prevent errors
            if (string.IsNullOrEmpty(sourceTextBox.Text) || string.IsNullOrEmpty(userInputBox.Text))
            {
                // Returning on an empty lower box leaves the older coloring in place, which is why
                // Submit restyles the sample by hand.
                return;
            }

            // Clear previous highlights and reset to default color
            sourceTextBox.SelectAll();
            sourceTextBox.SelectionColor = Color.Black;
            sourceTextBox.SelectionFont = new Font(sourceTextBox.Font.FontFamily, fontSize, FontStyle.Regular); // Reset font style

            // Update the correct/incorrect characters in the source text
            for (int i = 0; i < userInputBox.Text.Length; i++)
            {
                if (i < sourceTextBox.Text.Length) // Ensure we don't go out of bounds
                {
                    // Formatting applies to the current selection, so each position is selected on
                    // its own before its color is set.
                    sourceTextBox.Select(i, 1);
                    sourceTextBox.SelectionColor = userInputBox.Text[i] == sourceTextBox.Text[i] ? Color.Green : Color.Red;
                }
            }

            // Highlight the next character to be typed with italic formatting
            if (userInputBox.Text.Length < sourceTextBox.Text.Length)
            {
                int nextCharIndex = userInputBox.Text.Length;
                sourceTextBox.Select(nextCharIndex, 1);

                // Keep the next character black
                sourceTextBox.SelectionColor = Color.Black;

                // Apply italic formatting only to the next character
                sourceTextBox.SelectionFont = new Font(sourceTextBox.Font.FontFamily, fontSize, FontStyle.Italic);
            }
        }        

        private void submitButton_Click(object sender, EventArgs e)
        {
            // Stopping here freezes the time even when the sample was not finished.
            stopwatch.Stop();
            updateTimer?.Stop();
            int totalCharacters = sourceTextBox.Text.Length;
            int typedCharacters = userInputBox.Text.Length;
            // Example: a 200-character sample with 10 mistakes gives (200 - 10) / 200 * 100 = 95;
            // because mistakes count keypresses, many wrong keys can push this below zero.
            double accuracy = ((double)(totalCharacters - totalMistakes) / totalCharacters) * 100;
            double totalSeconds = stopwatch.Elapsed.TotalSeconds;
            // Five characters count as one word: 250 typed characters in 75 seconds give 50 / 1.25
            // = 40 words per minute; zero elapsed time gives 0 instead of dividing by zero.
            double typingSpeed = totalSeconds > 0 ? userInputBox.Text.Length / 5.0 / (totalSeconds / 60.0) : 0;
            string testStatus = null;
            // Status depends only on length, so a fully typed sample is Completed regardless of
            // mistakes.
            if (totalCharacters == typedCharacters)
            {
                testStatus = "Completed";
            }
            else
            {
                testStatus = "Incomplete";
            }
            string comment = null;
            // Accuracy is exactly 100 only with zero mistakes, so one wrong key moves the result
            // to the second or last branch.
            if (typingSpeed >= 40 && accuracy == 100)
            {
                comment = "Very Nice !! Good Job";
            }
            else if (typingSpeed >= 40 && accuracy < 100)
            {
                comment = "Good !! Improve Your Accuracy";
            }
            else if (typingSpeed < 40 && accuracy == 100)
            {
                comment = "Good !! Improve Your Speed";
            }
            else
            {
                comment = "Average !! Keep Practice";
            }                       

            // Show the result form
            ResultForm resultForm = new ResultForm(totalCharacters, typedCharacters ,totalMistakes, totalSeconds, typingSpeed, accuracy, comment, userName, testStatus);
            // ShowDialog blocks until the result window closes, so the reset below runs only
            // afterward.
            resultForm.ShowDialog();
            resultForm.Dispose();

            // Reset everything after the result form is closed
            stopwatch.Reset();
            stopwatchLabel.Text = "Time:";
            // Clear raises TextChanged, but HighlightText returns early on an empty box, hence the
            // manual restyling of the sample below.
            userInputBox.Clear();
            totalMistakes = 0;
            mistakeLabel.Text = "Mistakes:";
            mistakeLabel.BackColor = System.Drawing.SystemColors.MenuHighlight;
            mistakeLabel.ForeColor = System.Drawing.SystemColors.Control;
            sourceTextBox.SelectAll();
            sourceTextBox.SelectionColor = System.Drawing.Color.Black;
            sourceTextBox.SelectionFont = new Font(sourceTextBox.Font.FontFamily, fontSize, FontStyle.Regular);
            // Reset highlighting for the source text
            if (!string.IsNullOrEmpty(sourceTextBox.Text))
            {
                // Puts the italic cue back on the first character, matching what HighlightText
                // shows for the next character to type.
                sourceTextBox.Select(0, 1);
                sourceTextBox.SelectionColor = System.Drawing.Color.Black;
                sourceTextBox.SelectionFont = new Font(sourceTextBox.Font.FontFamily, fontSize, FontStyle.Italic);
            }

            // Recomputes enablement the same way the source TextChanged handler does.
            submitButton.Enabled = !string.IsNullOrEmpty(sourceTextBox.Text);
            userInputBox.Enabled = !string.IsNullOrEmpty(sourceTextBox.Text);
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            // Application.Exit closes all of the application's forms, not only this one.
            Application.Exit();
        }

        private void IncreaseFontSizeButton_Click(object sender, EventArgs e)
        {
            // Steps of 2 from the starting 12 give 14, 16 and so on up to 72, where the check
            // stops further growth.
            if (fontSize < 72)  // Set a max limit for font size
            {
                fontSize += 2;
                UpdateFontSize();
            }
        }

        private void DecreaseFontSizeButton_Click(object sender, EventArgs e)
        {
            // Stepping down from 12 gives 10, 8 and so on to 2, the smallest size reachable.
            if (fontSize > 2)  // Set a min limit for font size
            {
                fontSize -= 2;
                UpdateFontSize();
            }
        }

        /// <summary>
        /// Both boxes get Segoe UI at fontSize, so the first click also switches them from the
        /// Verdana font set in InitializeComponent.
        /// </summary>
        private void UpdateFontSize()
        {
            // Apply the font size to both source and input text boxes
            sourceTextBox.Font = new System.Drawing.Font("Segoe UI", fontSize, System.Drawing.FontStyle.Regular);
            userInputBox.Font = new System.Drawing.Font("Segoe UI", fontSize, System.Drawing.FontStyle.Regular);
        }

        // Handle the Tick event of the timer
        private void UpdateTimer_Tick(object sender, EventArgs e)
        {
            // Elapsed time is shown with two decimals; for example, 3.14159 seconds appears as
            // "Time: 3.14 seconds".
            if (sender == null)
            {
                throw new ArgumentNullException(nameof(sender));
            }
            // Update the elapsedTimer label with the elapsed time
            stopwatchLabel.Text = $"Time: {stopwatch.Elapsed.TotalSeconds:F2} seconds";
        }

        private void recordsButton_Click(object sender, EventArgs e)
        {
            // Opens the records window modally and disposes it once it closes.
            ShowRecordsForm showRecordsForm = new ShowRecordsForm();
            showRecordsForm.ShowDialog(); // Open the form as a dialog
            showRecordsForm.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the Timer created in InitializeComponent, so disposing the
            // container disposes that timer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places every control and wires the key, text and click handlers; it must run
        /// before the constructor touches any control.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            sourceTextBox = new RichTextBox();
            userInputBox = new RichTextBox();
            submitButton = new Button();
            closeButton = new Button();
            increaseFontSizeButton = new Button();
            decreaseFontSizeButton = new Button();
            stopwatchLabel = new Label();
            lblEnterText = new Label();
            lblStartTyping = new Label();
            updateTimer = new System.Windows.Forms.Timer(components);
            mistakeLabel = new Label();
            welcomeUser = new Label();
            recordsButton = new Button();
            SuspendLayout();
            // 
            // sourceTextBox
            // 
            sourceTextBox.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            sourceTextBox.Location = new System.Drawing.Point(12, 44);
            sourceTextBox.Name = "sourceTextBox";
            sourceTextBox.Size = new System.Drawing.Size(1155, 238);
            sourceTextBox.TabIndex = 0;
            sourceTextBox.Text = "";
            sourceTextBox.TextChanged += sourceTextBox_TextChanged;
            sourceTextBox.KeyDown += SourceTextBox_KeyDown;
            sourceTextBox.KeyPress += sourceTextBox_KeyPress;
            // 
            // userInputBox
            // 
            userInputBox.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            userInputBox.Location = new System.Drawing.Point(12, 320);
            userInputBox.Name = "userInputBox";
            userInputBox.Size = new System.Drawing.Size(1155, 247);
            userInputBox.TabIndex = 1;
            userInputBox.Text = "";
            userInputBox.TextChanged += userInputBox_TextChanged;
            userInputBox.KeyDown += UserInputBox_KeyDown;
            userInputBox.KeyPress += userInputBox_KeyPress;

            // 
            // submitButton
            // 
            submitButton.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            submitButton.Location = new System.Drawing.Point(827, 575);
            submitButton.Name = "submitButton";
            submitButton.Size = new System.Drawing.Size(167, 36);
            submitButton.TabIndex = 2;
            submitButton.Text = "Submit";
            submitButton.UseVisualStyleBackColor = true;
            submitButton.Click += submitButton_Click;
            // 
            // closeButton
            // 
            closeButton.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            closeButton.Location = new System.Drawing.Point(1000, 575);
            closeButton.Name = "closeButton";
            closeButton.Size = new System.Drawing.Size(167, 36);
            closeButton.TabIndex = 3;
            closeButton.Text = "Close";
            closeButton.UseVisualStyleBackColor = true;
            closeButton.Click += closeButton_Click;
            // 
            // increaseFontSizeButton
            // 
            increaseFontSizeButton.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            increaseFontSizeButton.Location = new System.Drawing.Point(166, 575);
            increaseFontSizeButton.Name = "increaseFontSizeButton";
            increaseFontSizeButton.Size = new System.Drawing.Size(155, 36);
            increaseFontSizeButton.TabIndex = 4;
            increaseFontSizeButton.Text = "Font Size (+)";
            increaseFontSizeButton.UseVisualStyleBackColor = true;
            increaseFontSizeButton.Click += IncreaseFontSizeButton_Click;
            // 
            // decreaseFontSizeButton
            // 
            decreaseFontSizeButton.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            decreaseFontSizeButton.Location = new System.Drawing.Point(12, 575);
            decreaseFontSizeButton.Name = "decreaseFontSizeButton";
            decreaseFontSizeButton.Size = new System.Drawing.Size(148, 36);
            decreaseFontSizeButton.TabIndex = 5;
            decreaseFontSizeButton.Text = "Font Size (-)";
            decreaseFontSizeButton.UseVisualStyleBackColor = true;
            decreaseFontSizeButton.Click += DecreaseFontSizeButton_Click;
            // 
            // stopwatchLabel
            // 
            stopwatchLabel.AutoSize = true;
            stopwatchLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            stopwatchLabel.Location = new System.Drawing.Point(342, 583);
            stopwatchLabel.Name = "stopwatchLabel";
            stopwatchLabel.Size = new System.Drawing.Size(52, 21);
            stopwatchLabel.TabIndex = 6;
            stopwatchLabel.Text = "Time:";
            // 
            // lblEnterText
            // 
            lblEnterText.AutoSize = true;
            lblEnterText.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblEnterText.Location = new System.Drawing.Point(441, 10);
            lblEnterText.Name = "lblEnterText";
            lblEnterText.Size = new System.Drawing.Size(338, 21);
            lblEnterText.TabIndex = 8;
            lblEnterText.Text = "Enter Some Text In This Box To Start Typing";
            // 
            // lblStartTyping
            // 
            lblStartTyping.AutoSize = true;
            lblStartTyping.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblStartTyping.Location = new System.Drawing.Point(441, 289);
            lblStartTyping.Name = "lblStartTyping";
            lblStartTyping.Size = new System.Drawing.Size(310, 21);
            lblStartTyping.TabIndex = 8;
            lblStartTyping.Text = "Start Typing In This Box Same As Above";
            // 
            // updateTimer
            // 
            updateTimer.Tick += UpdateTimer_Tick;
            // 
            // mistakeLabel
            // 
            mistakeLabel.AutoSize = true;
            mistakeLabel.BackColor = System.Drawing.SystemColors.MenuHighlight;
            mistakeLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            mistakeLabel.ForeColor = System.Drawing.SystemColors.Control;
            mistakeLabel.Location = new System.Drawing.Point(508, 583);
            mistakeLabel.Name = "mistakeLabel";
            mistakeLabel.Size = new System.Drawing.Size(94, 21);
            mistakeLabel.TabIndex = 6;
            mistakeLabel.Text = "Mistakes: 0";
            // 
            // welcomeUser
            // 
            welcomeUser.AutoSize = true;
            welcomeUser.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            welcomeUser.FlatStyle = FlatStyle.Flat;
            welcomeUser.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            welcomeUser.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            welcomeUser.Location = new System.Drawing.Point(15, 7);
            welcomeUser.Name = "welcomeUser";
            welcomeUser.Size = new System.Drawing.Size(0, 21);
            welcomeUser.TabIndex = 9;
            welcomeUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // recordsButton
            // 
            recordsButton.BackColor = System.Drawing.Color.NavajoWhite;
            recordsButton.FlatStyle = FlatStyle.Flat;
            recordsButton.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            recordsButton.ForeColor = System.Drawing.SystemColors.Desktop;
            recordsButton.Location = new System.Drawing.Point(1047, 5);
            recordsButton.Name = "recordsButton";
            recordsButton.Size = new System.Drawing.Size(120, 33);
            recordsButton.TabIndex = 10;
            recordsButton.Text = "Records";
            recordsButton.UseVisualStyleBackColor = false;
            recordsButton.Click += recordsButton_Click;
            // 
            // MyTypingTutor
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.ButtonFace;
            ClientSize = new System.Drawing.Size(1184, 623);
            Controls.Add(recordsButton);
            Controls.Add(welcomeUser);
            Controls.Add(lblStartTyping);
            Controls.Add(lblEnterText);
            Controls.Add(mistakeLabel);
            Controls.Add(stopwatchLabel);
            Controls.Add(decreaseFontSizeButton);
            Controls.Add(increaseFontSizeButton);
            Controls.Add(closeButton);
            Controls.Add(submitButton);
            Controls.Add(userInputBox);
            Controls.Add(sourceTextBox);
            Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "TypingTutor";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Typing Tutor by NormeVio";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
