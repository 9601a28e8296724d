/*
 * Exercises the main window through xUnit with one fresh MyTypingTutor per test for user "tester",
 * deleting records.txt first so every test starts without saved results. Private controls and the
 * stopwatch are reached by field name through reflection, and key events are raised by invoking
 * the protected OnKeyPress and OnKeyDown. A window that opens from a click is found and closed by
 * a Windows Forms timer armed before that click, since the click only returns once the window is
 * gone. Tests run one at a time because they share the records file, the clipboard and
 * Application.OpenForms.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MyTypingTutor.Tests
{
    // Drives the real main window as a user would: clicks, key events raised on the boxes, and
    // the modal windows read and closed from a timer.
    public class MyTypingTutorTests : IDisposable
    {
        /// <summary>
        /// Test and form code share one process, so this resolves to the same path as
        /// ResultForm.RecordsFile.
        /// </summary>
        private static readonly string RecordsFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "records.txt");
        private readonly MyTypingTutor form = new MyTypingTutor("tester");
        /// <summary>
        /// Set by the timer in CloseWhenOpen; still null afterwards means no window with that title
        /// opened.
        /// </summary>
        private Form closedWindow;

        public MyTypingTutorTests()
        {
            // File.Delete does nothing when the file is absent, so the first test needs no check.
            File.Delete(RecordsFile);
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        /// <summary>
        /// Reads a private instance field by its exact name, for example Get&lt;Label&gt;(form,
        /// "mistakeLabel"); a wrong name makes GetField return null and the call throw.
        /// </summary>
        private T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        private RichTextBox Box(string name) => Get<RichTextBox>(form, name);

        /// <summary>
        /// Reads through Control so labels, boxes and buttons all work.
        /// </summary>
        private string Text(string name) => Get<Control>(form, name).Text;

        // A key typed into a box: KeyPress first, then the character lands unless it was handled
        private bool Press(string box, char key)
        {
            var e = new KeyPressEventArgs(key);
            // OnKeyPress is protected, so it is invoked by reflection; this runs the form's
            // KeyPress handlers, which may set Handled.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Box(box), new object[] { e });
            // Control characters such as '\b' and '\r' are never appended here, so only the
            // handler's reaction to them counts.
            if (!e.Handled && !char.IsControl(key))
            {
                Box(box).AppendText(key.ToString());
            }
            return e.Handled;
        }

        private void Type(string box, string keys)
        {
            foreach (char key in keys)
            {
                Press(box, key);
            }
        }

        private void Click(string button) => Get<Button>(form, button).PerformClick();

        // Closes the modal window titled so once it is open, after read, keeping it in closedWindow
        private void CloseWhenOpen(string title, Action<Form> read = null)
        {
            closedWindow = null;
            // A Windows Forms timer ticks on the UI thread, including inside the message loop of a
            // modal window, which lets it reach a window opened by a blocking click.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == title);
                if (window != null)
                {
                    timer.Stop();
                    closedWindow = window;
                    // The reader runs before Close so the window's controls can still be read.
                    read?.Invoke(window);
                    window.Close();
                }
            };
            timer.Start();
        }

        private void Submit(string source, string typed)
        {
            // Setting Text directly skips the key filtering that Type would go through.
            Box("sourceTextBox").Text = source;
            Type("userInputBox", typed);
            // Armed before the click because Click returns only after the Result window has
            // closed.
            CloseWhenOpen("Result");
            Click("submitButton");
            Assert.NotNull(closedWindow);
        }

        // The records window's rows, read while it is open since closing disposes it
        private string[][] ShowRecords()
        {
            string[][] rows = null;
            // Cell values are the strings the records form split from each line, so each cast to
            // string holds.
            CloseWhenOpen("Records", window => rows = Get<DataGridView>(window, "recordsGridView").Rows.Cast<DataGridViewRow>()
                .Select(row => row.Cells.Cast<DataGridViewCell>().Select(cell => (string)cell.Value).ToArray()).ToArray());
            Click("recordsButton");
            return rows;
        }

        [Fact]
        public void StartWelcomesTheUserWithTypingDisabled()
        {
            Assert.Equal("Welcome !! tester", Text("welcomeUser"));
            Assert.False(Box("userInputBox").Enabled);
            Assert.False(Get<Button>(form, "submitButton").Enabled);
        }

        [Fact]
        public void SourceTextEnablesTypingAndRefusesForbiddenKeys()
        {
            // Any source text enables the input box and Submit.
            Type("sourceTextBox", "Hi");
            Assert.True(Box("userInputBox").Enabled);
            Assert.True(Get<Button>(form, "submitButton").Enabled);

            // Letters, digits, comma and full stop survive the paste below, while the tab, '@',
            // the line break and '!' are dropped, leaving "a,b.c9" after "Hi".
            Clipboard.SetText("a,b.\t@c\n9!");
            var paste = new KeyEventArgs(Keys.Control | Keys.V);
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Box("sourceTextBox"), new object[] { paste });
            // SuppressKeyPress set by the form means no KeyPress follows the Ctrl+V.
            Assert.True(paste.SuppressKeyPress);
            Assert.Equal("Hia,b.c9", Box("sourceTextBox").Text);

            CloseWhenOpen("Invalid Input");
            // True shows the key was handled, so it was not appended, and the warning window
            // opened.
            Assert.True(Press("sourceTextBox", '@'));
            Assert.NotNull(closedWindow);
            Assert.Equal("Hia,b.c9", Box("sourceTextBox").Text);
        }

        [Fact]
        public void TypingCountsMistakesColoursTheSourceAndTimesFromTheFirstKey()
        {
            Box("sourceTextBox").Text = "abc";
            Stopwatch stopwatch = Get<Stopwatch>(form, "stopwatch");
            Assert.False(stopwatch.IsRunning);
            Assert.Equal(TimeSpan.Zero, stopwatch.Elapsed);

            Press("userInputBox", 'a');
            Assert.True(stopwatch.IsRunning);
            Thread.Sleep(150);
            // DoEvents lets the form's pending messages run so the time label gets filled.
            Application.DoEvents();
            Assert.Matches(@"^Time: \d+\.\d\d seconds$", Text("stopwatchLabel"));

            // Backspace is refused; then against "abc", 'x' is one mistake, 'c' matches, and 'z'
            // past the end is refused, leaving "axc".
            Assert.True(Press("userInputBox", '\b'));
            Type("userInputBox", "xcz");
            Assert.Equal("axc", Box("userInputBox").Text);
            Assert.Equal("Mistakes: 1", Text("mistakeLabel"));
            Assert.False(stopwatch.IsRunning);
            // Mono's SelectionColor reports a neighbour's colour, so the colours are read from the RTF:
            // colour 1 is green and 2 red
            string rtf = Box("sourceTextBox").Rtf;
            Assert.Contains(@"{\colortbl \red0\green0\blue0;\red0\green128\blue0;\red255\green0\blue0;}", rtf);
            // Matches "axc": a and c green, b red.
            Assert.Contains(@"\cf1 a\cf0 \cf2 b\cf0 \cf1 c", rtf);

            // Enter sends '\r' where the source holds its line break as '\n'
            Box("sourceTextBox").Text = "a\nb";
            Box("userInputBox").Clear();
            Type("userInputBox", "a\r");
            Assert.Equal("Mistakes: 1", Text("mistakeLabel"));
        }

        [Fact]
        public void MistakeLabelTurnsOrangeFromOneAndRedFromEleven()
        {
            Box("sourceTextBox").Text = new string('a', 12);
            Type("userInputBox", "b");
            // One mistake already turns the label orange.
            Assert.Equal(Color.Orange, Get<Label>(form, "mistakeLabel").BackColor);
            Type("userInputBox", new string('b', 9));
            Assert.Equal(Color.Orange, Get<Label>(form, "mistakeLabel").BackColor);
            Type("userInputBox", "b");
            Assert.Equal("Mistakes: 11", Text("mistakeLabel"));
            // Ten mistakes stayed orange; the eleventh turns it red.
            Assert.Equal(Color.Red, Get<Label>(form, "mistakeLabel").BackColor);
        }

        [Fact]
        public void SubmitShowsAndSavesTheResultThenResetsTheWindow()
        {
            // One wrong character of four leaves three right, giving 75.00 accuracy.
            Submit("abcd", "axcd");
            Assert.Equal("Status: Completed", Get<Label>(closedWindow, "statusLabel").Text);
            Assert.Equal("Mistakes: 1", Get<Label>(closedWindow, "mistakesLabel").Text);
            Assert.Equal("Accuracy: 75.00 %", Get<Label>(closedWindow, "accuracyLabel").Text);
            string[] record = File.ReadAllLines(RecordsFile).Single().Split('\t');
            // Fields one to five of the saved line; field zero is the date and field eight the
            // accuracy.
            Assert.Equal(new[] { "tester", "Completed", "4", "4", "1" }, record.Skip(1).Take(5));
            Assert.Equal("75.00", record[8]);

            // Closing the result resets the box and labels but leaves Submit enabled.
            Assert.Equal("", Box("userInputBox").Text);
            Assert.Equal("Mistakes:", Text("mistakeLabel"));
            Assert.Equal("Time:", Text("stopwatchLabel"));
            Assert.True(Get<Button>(form, "submitButton").Enabled);

            // Typing one character of four gives Incomplete.
            Submit("abcd", "a");
            Assert.Equal("Status: Incomplete", Get<Label>(closedWindow, "statusLabel").Text);
        }

        [Fact]
        public void RecordsListsEachSavedResult()
        {
            // The constructor deleted the records file, so the grid starts empty.
            Assert.Empty(ShowRecords());

            Submit("abcd", "abcd");
            Submit("xy", "x");
            string[][] rows = ShowRecords();
            Assert.Equal(2, rows.Length);
            Assert.Equal("Completed", rows[0][2]);
            Assert.Equal("100.00", rows[0][8]);
            Assert.Equal("Incomplete", rows[1][2]);
            // Total characters is the source length, 2 for "xy", though only one was typed.
            Assert.Equal("2", rows[1][3]);
        }

        [Fact]
        public void FontSizeStaysBetweenTwoAndSeventyTwo()
        {
            // Forty clicks each way show the font size is held at 72 and at 2.
            for (int i = 0; i < 40; i++) Click("increaseFontSizeButton");
            Assert.Equal(72, Box("sourceTextBox").Font.Size);
            Assert.Equal(72, Box("userInputBox").Font.Size);
            for (int i = 0; i < 40; i++) Click("decreaseFontSizeButton");
            Assert.Equal(2, Box("userInputBox").Font.Size);
        }

        [Fact]
        public void CloseEndsTheProgram()
        {
            Click("closeButton");
            // Closing the main window leaves no open forms.
            Assert.Empty(Application.OpenForms);
            // Takes the quit message that Application.Exit posts, so later tests' windows still run
            Application.DoEvents();
        }
    }
}
