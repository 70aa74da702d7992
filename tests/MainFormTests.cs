/*
 * Tests the main window end to end with xUnit. Each test gets a fresh mainForm, which it shows and
 * pumps with Application.DoEvents. Tests read its private fields by name through reflection and
 * call protected On* methods to stand in for keys typed by a user. Keying runs on the form's
 * txThread and rxThread, so every step that starts sound waits until both threads end. Tests run
 * one at a time because they share the working directory, the User.txt that one test moves away,
 * and the process-wide list of open forms.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CWContestRunner;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CWContestRunner.Tests {
   // Each test drives the main window as the program makes it, under Xvfb, with the null sound
   // device of stubs/asound.conf (ALSA_CONFIG_PATH).
   public class MainFormTests : IDisposable {
      /// <summary>
      /// The back colour that marks the box taking typing. Tests find the active box by comparing a
      /// box's BackColor with it.
      /// </summary>
      static readonly Color writing = Color.FromArgb(240, 240, 240);
      readonly mainForm form;

      public MainFormTests() {
         // The form and the book helper read Data/… and User.txt by relative path, so the test
         // output folder must be the current directory.
         Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
         form = new mainForm();
         // Show plus a DoEvents pass lets the form finish loading and laying out before a test
         // reads it.
         form.Show();
         Application.DoEvents();
      }

      public void Dispose() {
         // Keying threads call Invoke on the form, so they must finish before the form is disposed
         // under them.
         waitKeying();
         form.Dispose();
      }

      T get<T>(string name) {
         // A misspelt name makes GetField return null, and GetValue then throws. A field of
         // another type fails the cast.
         return (T)typeof(mainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
      }

      /// <summary>
      /// PerformClick runs the item's Click handler on this thread. When the handler starts keying,
      /// the call returns while the sound still plays.
      /// </summary>
      void click(string item) { get<ToolStripMenuItem>(item).PerformClick(); }

      // Calls a protected method of a control by name, as Windows Forms does for its events.
      static object raise(object control, string method, params object[] args) {
         // With NonPublic and Instance, protected methods declared on a base control are found as
         // well, such as OnKeyPress and OnKeyUp.
         return control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, args);
      }

      // Raises the KeyPress event of a box, as typing does, and tells whether the key was taken.
      bool press(string box, char key) {
         var e = new KeyPressEventArgs(key);
         raise(get<object>(box), "OnKeyPress", e);
         // The handler sets Handled to true when the box swallows the key rather than letting it
         // into the text.
         return e.Handled;
      }

      void type(string box, string text) {
         ((dynamic)get<object>(box)).Text = text;
         // Enter commits the value the way it would when typed, and the wait covers any keying
         // that Enter starts.
         press(box, '\r');
         waitKeying();
      }

      void waitKeying() {
         var end = DateTime.Now.AddSeconds(20);
         // A plain Join would deadlock: keying threads block in Invoke until the UI thread pumps,
         // and DoEvents is what pumps it. After 20 seconds of waiting the test fails.
         while (alive("txThread") || alive("rxThread")) {
            Assert.True(DateTime.Now < end, "keying did not end");
            Application.DoEvents();
            Thread.Sleep(5);
         }
         // One more pass handles messages the finished threads left queued, before the test reads
         // the form.
         Application.DoEvents();
      }

      bool alive(string name) {
         var thread = get<Thread>(name);
         // Both fields are null until the first keying, and that counts as idle.
         return thread != null && thread.IsAlive;
      }

      void cq() {
         click("f1");
         waitKeying();
      }

      string[] row(int i) {
         // The first subitem is the item's own text, so index 0 is the serial column of the log.
         return get<ListView>("listView").Items[i].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
      }

      static string[] book(string file) { return File.ReadAllLines(file); }

      //------------------------------------------------------------------------ start and menus
      [Fact]
      public void Start_OpensWarmUpAtAmateurLevelWithRussiaLoaded() {
         Assert.Equal(1, get<int>("mode"));
         Assert.Equal("Разминка", get<Label>("lbl_R").Text);
         Assert.Equal("Любитель", get<Label>("lbl_Lev").Text);
         Assert.Equal("Россия", get<Label>("lbl_File").Text);
         // The call book holds one row per line of its file.
         Assert.Equal(book("Data/Russia").Length, get<System.Collections.Generic.List<string[]>>("callBook").Count);
      }

      [Fact]
      public void ModeMenu_EachItemLoadsItsCallBookAndSetsBoxesAndColumns() {
         // Each triple holds the menu item's field, the file its book must match line by line, and
         // the mode label it sets.
         var items = new[] {
            new[] { "европаToolStripMenuItem", "Data/Europe", "Разминка" },
            new[] { "весьМирToolStripMenuItem", "Data/All", "Разминка" },
            new[] { "userToolStripMenuItem", "User.txt", "Разминка" },
            new[] { "россияToolStripMenuItem", "Data/Russia", "Разминка" },
            new[] { "CQmToolStripMenuItem", "Data/All", "CQ - M" },
            new[] { "rDXCToolStripMenuItem", "Data/rdxc", "R-DX-C" },
            new[] { "россияToolStripMenuItem1", "Data/rdacru", "RDA-C" },
            new[] { "весьМирToolStripMenuItem1", "Data/rdacall", "RDA-C" },
            new[] { "rFCupToolStripMenuItem", "Data/rfcup", "Кубок РФ" },
            new[] { "eURASIAHFCHAMPToolStripMenuItem", "Data/euasc", "EurAsia HF" },
            new[] { "cWTМиниТестToolStripMenuItem", "Data/cwt", "CWT" },
            new[] { "rAEMToolStripMenuItem", "Data/raem", "RAEM" } };
         foreach (var item in items) {
            click(item[0]);
            Assert.Equal(item[2], get<Label>("lbl_R").Text);
            Assert.Equal(book(item[1]), get<System.Collections.Generic.List<string[]>>("callBook").Select(r => r[0]));
         }
         // After the loop RAEM is active: both exchange boxes take typing, and column 6 is headed
         // QTH.
         Assert.False(get<TextBox>("textBox2").ReadOnly);
         Assert.False(get<TextBox>("textBox3").ReadOnly);
         Assert.Equal("QTH", get<ColumnHeader>("columnHeader6").Text);
         click("CQmToolStripMenuItem");
         // CQ-M fixes the received RST, so its box is locked at 599.
         Assert.True(get<TextBox>("textBox2").ReadOnly);
         Assert.Equal("599", get<TextBox>("textBox2").Text);
         Assert.Equal("Num", get<ColumnHeader>("columnHeader5").Text);
      }

      [Fact]
      public void ModeMenu_AMissingCallBookIsReportedAndF1BringsNoStation() {
         string shown = null;
         // The message box is modal, so click does not return until it closes. The timer ticks
         // inside its loop, records the title of the only other open form and closes it.
         var timer = new System.Windows.Forms.Timer { Interval = 50 };
         timer.Tick += (s, e) => {
            var message = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
            if (message == null) return;
            timer.Stop();
            shown = message.Text;
            message.Close();
         };
         // The move is undone in finally so that a failure cannot leave User.txt missing for later
         // tests.
         File.Move("User.txt", "User.away");
         try {
            timer.Start();
            click("userToolStripMenuItem");
            cq();
         }
         finally {
            File.Move("User.away", "User.txt");
         }
         Assert.Equal("Файл не найден!!!", shown);
         // With no book loaded, F1 draws no station and rxCall stays null.
         Assert.Null(get<string>("rxCall"));
      }

      [Fact]
      public void Levels_MenuSetsAPresetAndCtrlUpCyclesThem() {
         click("нвичокToolStripMenuItem");
         Assert.Equal("Новичок", get<Label>("lbl_Lev").Text);
         Assert.Equal("14 - 20", get<Label>("lblRnd").Text);
         Assert.True(get<Label>("lblHelp").Visible);
         click("любительToolStripMenuItem");
         Assert.False(get<Label>("lblHelp").Visible);
         // From the start at Любитель every Ctrl+Up moves on to the next level.
         var cycle = new[] { "Спортсмен", "Новичок", "Любитель", "Спортсмен" };
         foreach (var level in cycle) {
            click("up");
            Assert.Equal(level, get<Label>("lbl_Lev").Text);
         }
      }

      [Fact]
      public void Keys_TheFormHandsAShortcutToItsItemOfTheBottomMenu() {
         var before = get<Thread>("txThread");
         // An empty Message is enough because only keyData is matched against the bottom menu's
         // ShortcutKeys. A new txThread shows that F1 started a CQ.
         Assert.True((bool)raise(form, "ProcessCmdKey", new Message(), Keys.F1));
         Assert.NotSame(before, get<Thread>("txThread"));
         waitKeying();
         Assert.Contains(get<string>("rxCall"), book("Data/Russia"));
      }

      [Fact]
      public void F12_ShowsTheCallOfTheStation() {
         cq();
         click("f12ToolStripMenuItem");
         Assert.Equal(get<string>("rxCall"), get<Label>("lblHelp").Text);
      }

      [Fact]
      public void Space_MovesToTheNextWritableBoxAndWrapsToTheCallBox() {
         click("CQmToolStripMenuItem");
         // In CQ-M textBox2 is read-only, so Space goes from the call box straight to textBox3,
         // and from there back to a cleared call box.
         Assert.True(press("textBoxCall", ' '));
         Assert.Equal(writing, get<TextBox>("textBox3").BackColor);
         Assert.True(press("textBox3", ' '));
         Assert.Equal(writing, get<TextBox>("textBoxCall").BackColor);
         Assert.Equal("", get<TextBox>("textBoxCall").Text);
      }

      [Fact]
      public void CallBox_TakesOnlyLettersDigitsSlashAndBackspace() {
         // Handled false means the key goes into the box. '-' and a Cyrillic letter are refused.
         Assert.False(press("textBoxCall", 'r'));
         Assert.False(press("textBoxCall", '/'));
         Assert.False(press("textBoxCall", '\b'));
         Assert.True(press("textBoxCall", '-'));
         Assert.True(press("textBoxCall", 'Ж'));
      }

      [Fact]
      public void Noise_ChoiceLoadsItsFileAndOffDisarmsIt() {
         var noise = get<ComboBox>("comboBoxNoise");
         var player = get<AxWMPLib.AxWindowsMediaPlayer>("axWindowsMediaPlayer1");
         noise.SelectedIndex = 1;   // ВЧ
         Assert.Equal("Data/hig.wav", player.URL);
         Assert.True(get<bool>("noiseOn"));
         noise.SelectedIndex = 2;   // НЧ
         Assert.Equal("Data/low.wav", player.URL);
         // Each keying plays the noise again while it still loops: the player keeps one loop.
         cq();
         foreach (var key in new[] { "F5", "F10", "f1" }) {
            click(key);
            waitKeying();
         }
         // Index 0 turns the noise off.
         noise.SelectedIndex = 0;
         Assert.False(get<bool>("noiseOn"));
      }

      //------------------------------------------------------------------------ the contact cycle
      [Fact]
      public void F1_AStationFromTheCallBookAnswersWithItsCall() {
         cq();
         Assert.Contains(get<string>("rxCall"), book("Data/Russia"));
         Assert.Equal("", get<TextBox>("textBoxCall").Text);
      }

      [Fact]
      public void WarmUp_TheRightCallLogsTheContactAndEnterCallsCQAgain() {
         cq();
         string call = get<string>("rxCall");
         type("textBoxCall", call);
         // Column 1 is compared with itself, so it goes unchecked. A warm-up contact logs RST 599
         // both ways.
         Assert.Equal(new[] { "001", row(0)[1], call, "599", "599" }, row(0));
         Assert.Equal("", get<TextBox>("textBoxCall").Text);
         var before = get<Thread>("txThread");
         // Enter on the empty call box starts the next CQ, on a new txThread, and adds no row.
         press("textBoxCall", '\r');
         Assert.NotSame(before, get<Thread>("txThread"));
         waitKeying();
         Assert.Single(get<ListView>("listView").Items);
      }

      [Fact]
      public void Contest_TheExchangeFollowsAndIsLoggedWithPlusOrTheTypedValue() {
         click("rAEMToolStripMenuItem");
         cq();
         string call = get<string>("rxCall");
         type("textBoxCall", call);
         // In a contest the right call logs nothing yet: the exchanges are keyed and focus moves
         // to textBox2.
         Assert.Empty(get<ListView>("listView").Items);
         Assert.Equal(writing, get<TextBox>("textBox2").BackColor);
         string serial = get<string>("rxNum_1_Str"), qth = get<string>("rxNum_2_Str");
         // The serial is typed without its leading zeros, for example "007" as "7", and is still
         // logged as "+". The QTH typed as "1N2E" differs, so the typed value is logged next to
         // the one sent.
         get<TextBox>("textBox2").Text = serial.TrimStart('0');
         type("textBox3", "1N2E");
         Assert.Equal(new[] { "001", row(0)[1], call, serial, "+", qth, "1N2E" }, row(0));
         Assert.Equal("", get<TextBox>("textBoxCall").Text);
         Assert.Equal(writing, get<TextBox>("textBoxCall").BackColor);
      }

      [Fact]
      public void Contest_F5AndF10RepeatWithoutClosingTheContact() {
         click("CQmToolStripMenuItem");
         cq();
         type("textBoxCall", get<string>("rxCall"));
         foreach (var key in new[] { "F5", "F10" }) {
            var before = get<Thread>("rxThread");
            click(key);
            // F5 and F10 each start a new rxThread to repeat the station's call or exchange.
            Assert.NotSame(before, get<Thread>("rxThread"));
            waitKeying();
         }
         Assert.True(press("textBox3", '\r'));   // Enter on the empty last box is F10
         waitKeying();
         Assert.Empty(get<ListView>("listView").Items);
         // The CQ-M exchange is "5NN" plus the serial, so the serial typed into textBox3 matches
         // and is logged as "+".
         type("textBox3", get<string>("rxNum_1_Str"));
         Assert.Equal("+", row(0)[5]);
      }

      [Fact]
      public void WrongCall_SetsTheErrorFlagAndTheNextEnterLogsNil() {
         click("CQmToolStripMenuItem");
         cq();
         // A call that is not the station's sets qsoErr, and the station keys its call again.
         type("textBoxCall", "ZZ9ZZ");
         Assert.True(get<bool>("qsoErr"));
         Assert.Empty(get<ListView>("listView").Items);
         press("textBoxCall", '\r');
         // Enter with the flag set logs the station's real call, the exchange it sent and NIL,
         // then clears the flag.
         Assert.Equal(new[] { "001", row(0)[1], get<string>("rxCall"), "599", get<string>("rxNum_1_Str"), "NIL" }, row(0));
         Assert.False(get<bool>("qsoErr"));
      }

      //------------------------------------------------------------------------ settings
      [Fact]
      public void Settings_EnterStoresTheValueTicksItsBoxAndTheModesSendIt() {
         type("toolStripTextBox1", "RA9XYZ");
         type("toolStripTextBox2", "55N37E");
         type("toolStripTextBox3", "KO85RS");
         type("toolStripTextBox4", "MO-12");
         Assert.Equal("RA9XYZ", get<string>("myCall"));
         Assert.True(get<CheckBox>("checkBoxCall").Checked && get<CheckBox>("checkBoxQTH").Checked);
         Assert.True(get<CheckBox>("checkBoxLoc").Checked && get<CheckBox>("checkBoxRDA").Checked);
         // Each mode derives what it sends from the stored settings. R-DX-C sends the first two
         // letters of the RDA value, RDA-C sends all of it, RAEM sends the QTH, Кубок РФ sends the
         // first four characters of the locator and EurAsia HF sends the whole locator.
         var sent = new[] {
            new[] { "rDXCToolStripMenuItem", "MO" }, new[] { "россияToolStripMenuItem1", "MO-12" },
            new[] { "rAEMToolStripMenuItem", "55N37E" }, new[] { "rFCupToolStripMenuItem", "KO85" },
            new[] { "eURASIAHFCHAMPToolStripMenuItem", "KO85RS" } };
         foreach (var mode in sent) {
            click(mode[0]);
            Assert.Equal(mode[1], get<string>("txNum_2_Fix"));
         }
      }

      [Fact]
      public void Settings_EnterSeenOnlyAsKeyUpStoresTheValue() {
         // Under Mono a drop-down menu takes Enter for itself: its text box gets only the KeyUp.
         get<ToolStripTextBox>("toolStripTextBox1").Text = "RA3XYZ";
         // Only KeyUp is raised here, so the value can be stored only through
         // toolStripTextBox_KeyUp.
         raise(get<object>("toolStripTextBox1"), "OnKeyUp", new KeyEventArgs(Keys.Enter));
         Assert.Equal("RA3XYZ", get<string>("myCall"));
         Assert.True(get<CheckBox>("checkBoxCall").Checked);
      }

      [Fact]
      public void ToneAndFixedSpeed_SetWhatIsKeyed() {
         get<ComboBox>("comboBoxTone").SelectedItem = "800";
         Assert.Equal(800, get<int>("txFreq"));
         get<RadioButton>("radioFix").Checked = true;
         cq();
         // With fixed speed, the station's dot length comes from the WPM list: 1200 / 30 = 40 ms,
         // then 1200 / 50 = 24 ms after the change.
         Assert.Equal(1200 / 30, get<int>("rxDot"));   // the list shows 30 WPM at start
         get<ComboBox>("comboBoxRx").SelectedItem = "50";
         cq();
         Assert.Equal(1200 / 50, get<int>("rxDot"));
      }

      [Fact]
      public void About_OpensModalAndOKClosesIt() {
         string shown = null;
         // As with the missing file, the dialog is modal. The timer collects the label and button
         // texts, then clicks OK.
         var timer = new System.Windows.Forms.Timer { Interval = 50 };
         timer.Tick += (s, e) => {
            var about = Application.OpenForms.OfType<abtForm>().FirstOrDefault();
            if (about == null) return;
            timer.Stop();
            shown = string.Join("|", about.Controls.Cast<Control>().Select(c => c.Text));
            about.Controls.OfType<Button>().Single().PerformClick();
         };
         timer.Start();
         click("toolStripMenuItem1");
         // The label repeats the trimmed window title. After OK no About form is left open.
         Assert.Equal(form.Text.Trim() + "|OK", shown);
         Assert.Empty(Application.OpenForms.OfType<abtForm>());
      }
   }
}
