/*
 * Runs a Morse contest exchange trainer in one Windows form. A call book loaded from a text file
 * supplies the stations, and each one is drawn with a random speed, pitch and volume inside the
 * bounds of the chosen level preset. The operator types the heard call and exchange into three
 * boxes. Space moves between the editable boxes. Enter either calls CQ, sends the typed call on a
 * worker thread, or finishes the contact by copying the typed exchange and logging it against what
 * the station sent. The field mode (1 to 8), set by modes, picks through matching switches how
 * rndCall draws a station, how end_Enter copies the boxes and how _endQSO fills the log; fields
 * such as rxCall and the rxNum strings are shared between the UI thread and the worker threads,
 * whose focus changes go back through Invoke.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace CWContestRunner {
   public partial class mainForm : System.Windows.Forms.Form {
      private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1;
      /// <summary>
      /// One generator serves every random choice in the form: the call book row, the serial, the
      /// dot length, the pitch and the volume.
      /// </summary>
      Random random = new Random();
      /// <summary>
      /// The last call book row drawn. row[0] is the first whitespace-free token of a line, and its
      /// fields are separated by ';'.
      /// </summary>
      string[] row;
      /// <summary>
      /// Backspace is in this list so that filtering through char_valid still lets the key delete
      /// in the call box.
      /// </summary>
      string validChar = "\b0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ/";
      private System.Windows.Forms.TextBox textBoxCall;
      private System.Windows.Forms.TextBox textBox2;
      private System.Windows.Forms.TextBox textBox3;
      private System.Windows.Forms.MenuStrip menuStrip;
      private System.Windows.Forms.ToolStripMenuItem f1;
      /// <summary>
      /// rx sets rxThread when it starts cq_Call, and _Enter sets txThread when it starts tx; each
      /// field holds only the latest thread.
      /// </summary>
      private System.Threading.Thread rxThread;
      private System.Threading.Thread txThread;
      /// <summary>
      /// Holds one entry per line of the loaded file. loadFile fills it, and the draws index it
      /// with random.Next(stringFile).
      /// </summary>
      private System.Collections.Generic.List<string[]> callBook = new System.Collections.Generic.List<string[]>();
      private System.Windows.Forms.Label lblCall;
      private System.Windows.Forms.ToolStripMenuItem F5;
      private System.Windows.Forms.ToolStripMenuItem F10;
      private System.Windows.Forms.MenuStrip menuStrip1;
      private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFile;
      private System.Windows.Forms.ToolStripMenuItem установкиToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem режимToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem разминкаToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem россияToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem европаToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem весьМирToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
      private System.Windows.Forms.ToolStripMenuItem справкаToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem уровеньToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem нвичокToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem любительToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem СпортсменToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem позывнойToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem координатыToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem qthЛокаторToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem CQmToolStripMenuItem;
      private System.Windows.Forms.ListView listView;
      private System.Windows.Forms.ColumnHeader columnHeader2;
      private System.Windows.Forms.ColumnHeader columnHeader3;
      private System.Windows.Forms.ColumnHeader columnHeader4;
      private System.Windows.Forms.ColumnHeader columnHeader5;
      private System.Windows.Forms.Button btnDebug;
      private System.Windows.Forms.Panel panel;
      private System.Windows.Forms.Label lbl_R;
      private System.Windows.Forms.Label lbl_File;
      private System.Windows.Forms.Label lbl_Lev;
      private System.Windows.Forms.ColumnHeader columnHeader1;
      private System.Windows.Forms.ColumnHeader columnHeader6;
      private System.Windows.Forms.ColumnHeader columnHeader7;
      private System.Windows.Forms.Label lblDebug;
      private System.Windows.Forms.ToolStripMenuItem rDXCToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem rDACToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem rAEMToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem rFCupToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem eURASIAHFCHAMPToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem up;
      private System.Windows.Forms.Label lblNum1;
      private System.Windows.Forms.Label lblNum2;
      private System.Windows.Forms.ToolStripMenuItem f12ToolStripMenuItem;
      private System.Windows.Forms.Label lblHelp;
      private System.Windows.Forms.Label label1;
      private System.Windows.Forms.Label label2;
      private System.Windows.Forms.ToolStripMenuItem россияToolStripMenuItem1;
      private System.Windows.Forms.ToolStripMenuItem весьМирToolStripMenuItem1;
      private System.Windows.Forms.CheckBox checkBoxCall;
      private System.Windows.Forms.CheckBox checkBoxLoc;
      private System.Windows.Forms.CheckBox checkBoxQTH;
      private System.Windows.Forms.CheckBox checkBoxRDA;
      private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
      private System.Windows.Forms.ToolStripTextBox toolStripTextBox2;
      private System.Windows.Forms.ToolStripTextBox toolStripTextBox3;
      private System.Windows.Forms.ToolStripMenuItem rDAToolStripMenuItem;
      private System.Windows.Forms.ToolStripTextBox toolStripTextBox4;
      /// <summary>
      /// The number of lines in callBook. 0 means nothing is loaded, and rndCall checks for that
      /// before drawing.
      /// </summary>
      private int stringFile = 0;
      /// <summary>
      /// The calling text for the current mode. The menu handlers set it, and modes sets it for
      /// modes 2 and 3.
      /// </summary>
      private string cq = "WSEM ";
      /// <summary>
      /// _0 and _00 are zero prefixes that pad numbers to three digits, e.g. 7 becomes "007" and 42
      /// becomes "042".
      /// </summary>
      private string rxCall, txCall, _0 = "0", _00 = "00";
      //-----------------------------------                          
      int rxDot, rxFix = 40;
      /// <summary>
      /// These are bounds for random.Next, so rxDot_Max itself is never drawn. The level presets
      /// overwrite them, and the constructor runs levMedium.
      /// </summary>
      int rxDot_Min = 35, rxDot_Max = 48;
      /// <summary>
      /// Pitch is drawn from 500 to 899, because the upper bound of random.Next is exclusive.
      /// </summary>
      int rxFreq, rxFreq_Max = 900, rxFreq_Min = 500, txFreq = 600, txDot = 40;
      /// <summary>
      /// txNum_1 is the outgoing serial. It starts at 1, _endQSO logs and then increments it, and
      /// modes resets it.
      /// </summary>
      int txNum_1 = 1, txNum_2 = 1, txFront = 3;
      string txNum_1_Str, txNum_1_Str_TN, txNum_2_Str, txNum_2_Str_TN;
      /// <summary>
      /// The fixed second exchange part for the operator. modes fills it from myRDA, myQTH or
      /// myLoc, and the checkbox handlers replace it.
      /// </summary>
      string txNum_1_Fix = "", txNum_2_Fix = "";
      /// <summary>
      /// rxNum_1_Num tells _endQSO whether the station's first part is a drawn serial (true, so the
      /// typed copy is zero padded) or text from the call book (false).
      /// </summary>
      int rxNum_1 = 0, rxNum_2 = 0, rxFront; bool rxNum_1_Num = true;
      /// <summary>
      /// _Str is what the station sends, _Str_TN is the same with 0 and 9 written as T and N, and
      /// _UBN is what the operator typed.
      /// </summary>
      string rxNum_1_Str, rxNum_1_Str_TN, rxNum_1_UBN;
      string rxNum_2_Str, rxNum_2_Str_TN, rxNum_2_UBN;
      /// <summary>
      /// Takes values 1 to 8, one per mode menu entry; end_Enter, rndCall and _endQSO switch on
      /// mode minus one. The constructor's modes(1) replaces the start value.
      /// </summary>
      int mode = 7;
      /// <summary>
      /// These are shorts, and 32767 is short.MaxValue, the loudest value this range allows.
      /// </summary>
      short rxVol, rxVol_Max = 32767, rxVol_Min = 327, txVol = 32767;
      //----------------------------------
      int _Rf = 200, _Gf = 210, _Bf = 255, //Фон полей записи                       
      _Rb = 240, _Gb = 240, _Bb = 240; //Фон записываемого поля   
      /// <summary>
      /// The operator's own data. Each stays null until set, and modes checks for null before
      /// copying from it.
      /// </summary>
      string myCall, myQTH, myLoc, myRDA;
      string noiseLow = "Data/low.wav", noiseHigh = "Data/hig.wav";
      /// <summary>
      /// True only while a noise file is chosen; airNoise does nothing while it is false.
      /// </summary>
      bool noiseOn = false;
      private System.Windows.Forms.ComboBox comboBoxTone;
      private System.Windows.Forms.Label label3;
      private System.Windows.Forms.Label label4;
      private System.Windows.Forms.ComboBox comboBoxNoise;
      private System.Windows.Forms.Label lblNoise;
      private System.Windows.Forms.ToolStripMenuItem выходToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem cWTМиниТестToolStripMenuItem;
      private System.Windows.Forms.Label label5;
      private System.Windows.Forms.RadioButton radioRnd;
      private System.Windows.Forms.RadioButton radioFix;
      private System.Windows.Forms.ComboBox comboBoxRx;
      private System.Windows.Forms.Label label6;
      private System.Windows.Forms.Label lblRnd;
      private System.Windows.Forms.ToolStripMenuItem userToolStripMenuItem;
      private System.ComponentModel.IContainer components;
      //----------------------------------
      int level = 3;
      /// <summary>
      /// While qsoErr is set, Enter in the call box finishes the contact instead of sending.
      /// colorStr alternates the log row colour.
      /// </summary>
      bool callErr, qsoErr, txNum = false, colorStr = true;
      /// <summary>
      /// True only under the Easy preset.
      /// </summary>
      bool speed = false;
      //------------------------------------------------------------------------------

      public mainForm() {
         // The order matters here. loadFile fills the call book before modes(1), which keeps it,
         // and levMedium then replaces the field defaults for speed and volume.
         InitializeComponent();
         loadFile("Data/Russia");
         modes(1);
         levMedium();
      }

      private void disposeComponents() {
         if (components != null) {
            components.Dispose();
         }
      }
      //==================================================================================================
      private void InitializeComponent() {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mainForm));
         this.textBoxCall = new System.Windows.Forms.TextBox();
         this.textBox2 = new System.Windows.Forms.TextBox();
         this.textBox3 = new System.Windows.Forms.TextBox();
         this.menuStrip = new System.Windows.Forms.MenuStrip();
         this.f1 = new System.Windows.Forms.ToolStripMenuItem();
         this.F5 = new System.Windows.Forms.ToolStripMenuItem();
         this.F10 = new System.Windows.Forms.ToolStripMenuItem();
         this.up = new System.Windows.Forms.ToolStripMenuItem();
         this.f12ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.lblCall = new System.Windows.Forms.Label();
         this.menuStrip1 = new System.Windows.Forms.MenuStrip();
         this.toolStripMenuItemFile = new System.Windows.Forms.ToolStripMenuItem();
         this.выходToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.установкиToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.уровеньToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.нвичокToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.любительToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.СпортсменToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.позывнойToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
         this.координатыToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.toolStripTextBox2 = new System.Windows.Forms.ToolStripTextBox();
         this.qthЛокаторToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.toolStripTextBox3 = new System.Windows.Forms.ToolStripTextBox();
         this.rDAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.toolStripTextBox4 = new System.Windows.Forms.ToolStripTextBox();
         this.режимToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.разминкаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.россияToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.европаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.весьМирToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.userToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.CQmToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.rDXCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.rDACToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.россияToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
         this.весьМирToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
         this.rAEMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.rFCupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.eURASIAHFCHAMPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.cWTМиниТестToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
         this.справкаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.listView = new System.Windows.Forms.ListView();
         this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
         this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
         this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
         this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
         this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
         this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
         this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
         this.btnDebug = new System.Windows.Forms.Button();
         this.panel = new System.Windows.Forms.Panel();
         this.lbl_File = new System.Windows.Forms.Label();
         this.lbl_Lev = new System.Windows.Forms.Label();
         this.lbl_R = new System.Windows.Forms.Label();
         this.lblDebug = new System.Windows.Forms.Label();
         this.lblNum1 = new System.Windows.Forms.Label();
         this.lblNum2 = new System.Windows.Forms.Label();
         this.lblHelp = new System.Windows.Forms.Label();
         this.label1 = new System.Windows.Forms.Label();
         this.label2 = new System.Windows.Forms.Label();
         this.checkBoxCall = new System.Windows.Forms.CheckBox();
         this.checkBoxLoc = new System.Windows.Forms.CheckBox();
         this.checkBoxQTH = new System.Windows.Forms.CheckBox();
         this.checkBoxRDA = new System.Windows.Forms.CheckBox();
         this.comboBoxTone = new System.Windows.Forms.ComboBox();
         this.label3 = new System.Windows.Forms.Label();
         this.label4 = new System.Windows.Forms.Label();
         this.comboBoxNoise = new System.Windows.Forms.ComboBox();
         this.lblNoise = new System.Windows.Forms.Label();
         this.label5 = new System.Windows.Forms.Label();
         this.radioRnd = new System.Windows.Forms.RadioButton();
         this.radioFix = new System.Windows.Forms.RadioButton();
         this.comboBoxRx = new System.Windows.Forms.ComboBox();
         this.label6 = new System.Windows.Forms.Label();
         this.lblRnd = new System.Windows.Forms.Label();
         this.axWindowsMediaPlayer1 = new AxWMPLib.AxWindowsMediaPlayer();
         this.menuStrip.SuspendLayout();
         this.menuStrip1.SuspendLayout();
         this.panel.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).BeginInit();
         this.SuspendLayout();
         // 
         // textBoxCall
         // 

         this.textBoxCall.BackColor = System.Drawing.Color.FromArgb(200, 210, 255);
         this.textBoxCall.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
         this.textBoxCall.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.textBoxCall.ForeColor = System.Drawing.Color.Blue;
         this.textBoxCall.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.textBoxCall.Location = new System.Drawing.Point(119, 544);
         this.textBoxCall.MaxLength = 12;
         this.textBoxCall.Name = "textBoxCall";
         this.textBoxCall.Size = new System.Drawing.Size(402, 64);
         this.textBoxCall.TabIndex = 1;
         this.textBoxCall.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxCall_MouseClick);
         
         this.textBoxCall.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxCall_KeyPress);
         // 
         // textBox2
         // 

         this.textBox2.BackColor = System.Drawing.Color.FromArgb(220, 255, 255);
         this.textBox2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
         this.textBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.textBox2.Location = new System.Drawing.Point(527, 544);
         this.textBox2.MaxLength = 8;
         this.textBox2.Name = "textBox2";
         this.textBox2.ReadOnly = true;
         this.textBox2.Size = new System.Drawing.Size(287, 64);
         this.textBox2.TabIndex = 1;
         this.textBox2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox2_MouseClick);


         this.textBox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox2_KeyPress);
         // 
         // textBox3
         // 

         this.textBox3.BackColor = System.Drawing.Color.FromArgb(220, 255, 255);
         this.textBox3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
         this.textBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.textBox3.Location = new System.Drawing.Point(820, 544);
         this.textBox3.MaxLength = 8;
         this.textBox3.Name = "textBox3";
         this.textBox3.ReadOnly = true;
         this.textBox3.Size = new System.Drawing.Size(296, 64);
         this.textBox3.TabIndex = 2;
         this.textBox3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox3_MouseClick);


         this.textBox3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox3_KeyPress);


         // menuStrip
         // 
         this.menuStrip.Dock = System.Windows.Forms.DockStyle.None;
         this.menuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
         this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.f1,
            this.F5,
            this.F10,
            this.up,
            this.f12ToolStripMenuItem});
         this.menuStrip.Location = new System.Drawing.Point(9, 654);
         this.menuStrip.Name = "menuStrip";
         this.menuStrip.Size = new System.Drawing.Size(247, 28);
         this.menuStrip.TabIndex = 9;
         this.menuStrip.Text = "menuStrip1";
         // 
         // f1
         // 
         this.f1.Name = "f1";
         this.f1.ShortcutKeys = System.Windows.Forms.Keys.F1;
         this.f1.Size = new System.Drawing.Size(38, 24);
         this.f1.Text = "F1";
         this.f1.Click += new System.EventHandler(this.f1_Click);
         // 
         // F5
         // 
         this.F5.Name = "F5";
         this.F5.ShortcutKeys = System.Windows.Forms.Keys.F5;
         this.F5.Size = new System.Drawing.Size(38, 24);
         this.F5.Text = "F5";
         this.F5.Click += new System.EventHandler(this.F5_Click);
         // 
         // F10
         // 
         this.F10.Name = "F10";
         this.F10.ShortcutKeys = System.Windows.Forms.Keys.F10;
         this.F10.Size = new System.Drawing.Size(46, 24);
         this.F10.Text = "F10";
         this.F10.Click += new System.EventHandler(this.F10_Click);
         // 
         // up
         // 
         this.up.Name = "up";
         this.up.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Up)));
         this.up.Size = new System.Drawing.Size(71, 24);
         this.up.Text = "Ctr+Up";
         this.up.Click += new System.EventHandler(this.upToolStripMenuItem_Click);
         // 
         // f12ToolStripMenuItem
         // 
         this.f12ToolStripMenuItem.Name = "f12ToolStripMenuItem";
         this.f12ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F12;
         this.f12ToolStripMenuItem.Size = new System.Drawing.Size(46, 24);
         this.f12ToolStripMenuItem.Text = "F12";
         this.f12ToolStripMenuItem.Click += new System.EventHandler(this.f12ToolStripMenuItem_Click);
         // 
         // lblCall
         // 
         this.lblCall.AutoSize = true;
         this.lblCall.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.lblCall.Location = new System.Drawing.Point(123, 617);
         this.lblCall.Name = "lblCall";
         this.lblCall.Size = new System.Drawing.Size(131, 29);
         this.lblCall.TabIndex = 11;
         this.lblCall.Text = "Позывной";
         this.lblCall.Visible = false;
         // 
         // menuStrip1
         // 
         this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
         this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemFile,
            this.установкиToolStripMenuItem,
            this.режимToolStripMenuItem,
            this.toolStripMenuItem1,
            this.справкаToolStripMenuItem});
         this.menuStrip1.Location = new System.Drawing.Point(0, 0);
         this.menuStrip1.Name = "menuStrip1";
         this.menuStrip1.Size = new System.Drawing.Size(1133, 36);
         this.menuStrip1.TabIndex = 15;
         this.menuStrip1.Text = "menuStrip1";
         // 
         // toolStripMenuItemFile
         // 
         this.toolStripMenuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.выходToolStripMenuItem});
         this.toolStripMenuItemFile.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.toolStripMenuItemFile.Name = "toolStripMenuItemFile";
         this.toolStripMenuItemFile.Size = new System.Drawing.Size(74, 32);
         this.toolStripMenuItemFile.Text = "Файл";
         // 
         // выходToolStripMenuItem
         // 
         this.выходToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(200, 210, 255);
         this.выходToolStripMenuItem.Name = "выходToolStripMenuItem";
         this.выходToolStripMenuItem.Size = new System.Drawing.Size(155, 32);
         this.выходToolStripMenuItem.Text = "Выход";
         this.выходToolStripMenuItem.Click += new System.EventHandler(this.выходToolStripMenuItem_Click);
         // 
         // установкиToolStripMenuItem
         // 
         this.установкиToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.уровеньToolStripMenuItem,
            this.позывнойToolStripMenuItem,
            this.координатыToolStripMenuItem,
            this.qthЛокаторToolStripMenuItem,
            this.rDAToolStripMenuItem});
         this.установкиToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.установкиToolStripMenuItem.Name = "установкиToolStripMenuItem";
         this.установкиToolStripMenuItem.Size = new System.Drawing.Size(121, 32);
         this.установкиToolStripMenuItem.Text = "Установки";
         // 
         // уровеньToolStripMenuItem
         // 
         this.уровеньToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(200, 210, 255);
         this.уровеньToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.нвичокToolStripMenuItem,
            this.любительToolStripMenuItem,
            this.СпортсменToolStripMenuItem});
         this.уровеньToolStripMenuItem.Name = "уровеньToolStripMenuItem";
         this.уровеньToolStripMenuItem.Size = new System.Drawing.Size(221, 32);
         this.уровеньToolStripMenuItem.Text = "Уровень";
         // 
         // нвичокToolStripMenuItem
         // 
         this.нвичокToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(200, 210, 255);
         this.нвичокToolStripMenuItem.ForeColor = System.Drawing.Color.Green;
         this.нвичокToolStripMenuItem.Name = "нвичокToolStripMenuItem";
         this.нвичокToolStripMenuItem.Size = new System.Drawing.Size(199, 32);
         this.нвичокToolStripMenuItem.Text = "Новичок";
         this.нвичокToolStripMenuItem.Click += new System.EventHandler(this.нвичокToolStripMenuItem_Click);
         // 
         // любительToolStripMenuItem
         // 
         this.любительToolStripMenuItem.ForeColor = System.Drawing.Color.Blue;
         this.любительToolStripMenuItem.Name = "любительToolStripMenuItem";
         this.любительToolStripMenuItem.Size = new System.Drawing.Size(199, 32);
         this.любительToolStripMenuItem.Text = "Любитель";
         this.любительToolStripMenuItem.Click += new System.EventHandler(this.любительToolStripMenuItem_Click);
         // 
         // СпортсменToolStripMenuItem
         // 
         this.СпортсменToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(200, 210, 255);
         this.СпортсменToolStripMenuItem.ForeColor = System.Drawing.Color.Red;
         this.СпортсменToolStripMenuItem.Name = "СпортсменToolStripMenuItem";
         this.СпортсменToolStripMenuItem.Size = new System.Drawing.Size(199, 32);
         this.СпортсменToolStripMenuItem.Text = "Спортсмен";
         this.СпортсменToolStripMenuItem.Click += new System.EventHandler(this.СпортсменToolStripMenuItem_Click);
         // 
         // позывнойToolStripMenuItem
         // 
         this.позывнойToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
         this.позывнойToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTextBox1});
         this.позывнойToolStripMenuItem.Name = "позывнойToolStripMenuItem";
         this.позывнойToolStripMenuItem.Size = new System.Drawing.Size(221, 32);
         this.позывнойToolStripMenuItem.Text = "Позывной";
         // 
         // toolStripTextBox1
         // 
         this.toolStripTextBox1.BackColor = System.Drawing.SystemColors.Control;
         this.toolStripTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.toolStripTextBox1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
         this.toolStripTextBox1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.toolStripTextBox1.MaxLength = 10;
         this.toolStripTextBox1.Name = "toolStripTextBox1";
         this.toolStripTextBox1.Size = new System.Drawing.Size(100, 34);
         this.toolStripTextBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toolStripTextBox1_KeyPress);
         this.toolStripTextBox1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.toolStripTextBox_KeyUp);
         // 
         // координатыToolStripMenuItem
         // 
         this.координатыToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(200, 210, 255);
         this.координатыToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTextBox2});
         this.координатыToolStripMenuItem.Name = "координатыToolStripMenuItem";
         this.координатыToolStripMenuItem.Size = new System.Drawing.Size(221, 32);
         this.координатыToolStripMenuItem.Text = "Координаты";
         // 
         // toolStripTextBox2
         // 
         this.toolStripTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.toolStripTextBox2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
         this.toolStripTextBox2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.toolStripTextBox2.MaxLength = 8;
         this.toolStripTextBox2.Name = "toolStripTextBox2";
         this.toolStripTextBox2.Size = new System.Drawing.Size(100, 34);
         this.toolStripTextBox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toolStripTextBox2_KeyPress);
         this.toolStripTextBox2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.toolStripTextBox_KeyUp);
         // 
         // qthЛокаторToolStripMenuItem
         // 
         this.qthЛокаторToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTextBox3});
         this.qthЛокаторToolStripMenuItem.Name = "qthЛокаторToolStripMenuItem";
         this.qthЛокаторToolStripMenuItem.Size = new System.Drawing.Size(221, 32);
         this.qthЛокаторToolStripMenuItem.Text = "QTH-Локатор";
         // 
         // toolStripTextBox3
         // 
         this.toolStripTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.toolStripTextBox3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
         this.toolStripTextBox3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.toolStripTextBox3.MaxLength = 6;
         this.toolStripTextBox3.Name = "toolStripTextBox3";
         this.toolStripTextBox3.Size = new System.Drawing.Size(100, 34);
         this.toolStripTextBox3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toolStripTextBox3_KeyPress);
         this.toolStripTextBox3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.toolStripTextBox_KeyUp);
         // 
         // rDAToolStripMenuItem
         // 
         this.rDAToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(200, 210, 255);
         this.rDAToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTextBox4});
         this.rDAToolStripMenuItem.Name = "rDAToolStripMenuItem";
         this.rDAToolStripMenuItem.Size = new System.Drawing.Size(221, 32);
         this.rDAToolStripMenuItem.Text = "RDA";
         // 
         // toolStripTextBox4
         // 
         this.toolStripTextBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.toolStripTextBox4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
         this.toolStripTextBox4.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.toolStripTextBox4.MaxLength = 5;
         this.toolStripTextBox4.Name = "toolStripTextBox4";
         this.toolStripTextBox4.Size = new System.Drawing.Size(100, 34);
         this.toolStripTextBox4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toolStripTextBox4_KeyPress);
         this.toolStripTextBox4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.toolStripTextBox_KeyUp);
         // 
         // режимToolStripMenuItem
         // 
         this.режимToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.разминкаToolStripMenuItem,
            this.CQmToolStripMenuItem,
            this.rDXCToolStripMenuItem,
            this.rDACToolStripMenuItem,
            this.rAEMToolStripMenuItem,
            this.rFCupToolStripMenuItem,
            this.eURASIAHFCHAMPToolStripMenuItem,
            this.cWTМиниТестToolStripMenuItem});
         this.режимToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.режимToolStripMenuItem.Name = "режимToolStripMenuItem";
         this.режимToolStripMenuItem.Size = new System.Drawing.Size(88, 32);
         this.режимToolStripMenuItem.Text = "Режим";
         // 
         // разминкаToolStripMenuItem
         // 
         this.разминкаToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(200, 210, 255);
         this.разминкаToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.россияToolStripMenuItem,
            this.европаToolStripMenuItem,
            this.весьМирToolStripMenuItem,
            this.userToolStripMenuItem});
         this.разминкаToolStripMenuItem.Name = "разминкаToolStripMenuItem";
         this.разминкаToolStripMenuItem.Size = new System.Drawing.Size(253, 32);
         this.разминкаToolStripMenuItem.Text = "Разминка";
         // 
         // россияToolStripMenuItem
         // 
         this.россияToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(200, 210, 255);
         this.россияToolStripMenuItem.ForeColor = System.Drawing.Color.Red;
         this.россияToolStripMenuItem.Name = "россияToolStripMenuItem";
         this.россияToolStripMenuItem.Size = new System.Drawing.Size(269, 32);
         this.россияToolStripMenuItem.Text = "Россия";
         this.россияToolStripMenuItem.Click += new System.EventHandler(this.россияToolStripMenuItem_Click);
         // 
         // европаToolStripMenuItem
         // 
         this.европаToolStripMenuItem.ForeColor = System.Drawing.Color.Blue;
         this.европаToolStripMenuItem.Name = "европаToolStripMenuItem";
         this.европаToolStripMenuItem.Size = new System.Drawing.Size(269, 32);
         this.европаToolStripMenuItem.Text = "Европа";
         this.европаToolStripMenuItem.Click += new System.EventHandler(this.европаToolStripMenuItem_Click);
         // 
         // весьМирToolStripMenuItem
         // 
         this.весьМирToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(200, 210, 255);
         this.весьМирToolStripMenuItem.Name = "весьМирToolStripMenuItem";
         this.весьМирToolStripMenuItem.Size = new System.Drawing.Size(269, 32);
         this.весьМирToolStripMenuItem.Text = "Весь мир";
         this.весьМирToolStripMenuItem.Click += new System.EventHandler(this.весьМирToolStripMenuItem_Click);
         // 
         // userToolStripMenuItem
         // 
         this.userToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.userToolStripMenuItem.ForeColor = System.Drawing.Color.Green;
         this.userToolStripMenuItem.Name = "userToolStripMenuItem";
         this.userToolStripMenuItem.Size = new System.Drawing.Size(269, 32);
         this.userToolStripMenuItem.Text = "Пользовательский";
         this.userToolStripMenuItem.Click += new System.EventHandler(this.userToolStripMenuItem_Click);
         // 
         // CQmToolStripMenuItem
         // 
         this.CQmToolStripMenuItem.Name = "CQmToolStripMenuItem";
         this.CQmToolStripMenuItem.Size = new System.Drawing.Size(253, 32);
         this.CQmToolStripMenuItem.Text = "CQ - M";
         this.CQmToolStripMenuItem.Click += new System.EventHandler(this.CQmToolStripMenuItem_Click);
         // 
         // rDXCToolStripMenuItem
         // 
         this.rDXCToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(200, 210, 255);
         this.rDXCToolStripMenuItem.Name = "rDXCToolStripMenuItem";
         this.rDXCToolStripMenuItem.Size = new System.Drawing.Size(253, 32);
         this.rDXCToolStripMenuItem.Text = "R-DX-C";
         this.rDXCToolStripMenuItem.Click += new System.EventHandler(this.rDXCToolStripMenuItem_Click);
         // 
         // rDACToolStripMenuItem
         // 
         this.rDACToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.россияToolStripMenuItem1,
            this.весьМирToolStripMenuItem1});
         this.rDACToolStripMenuItem.Name = "rDACToolStripMenuItem";
         this.rDACToolStripMenuItem.Size = new System.Drawing.Size(253, 32);
         this.rDACToolStripMenuItem.Text = "RDA-C";
         // 
         // россияToolStripMenuItem1
         // 
         this.россияToolStripMenuItem1.BackColor = System.Drawing.Color.FromArgb(200, 210, 255);
         this.россияToolStripMenuItem1.ForeColor = System.Drawing.Color.Red;
         this.россияToolStripMenuItem1.Name = "россияToolStripMenuItem1";
         this.россияToolStripMenuItem1.Size = new System.Drawing.Size(185, 32);
         this.россияToolStripMenuItem1.Text = "Россия";
         this.россияToolStripMenuItem1.Click += new System.EventHandler(this.россияToolStripMenuItem1_Click);
         // 
         // весьМирToolStripMenuItem1
         // 
         this.весьМирToolStripMenuItem1.Name = "весьМирToolStripMenuItem1";
         this.весьМирToolStripMenuItem1.Size = new System.Drawing.Size(185, 32);
         this.весьМирToolStripMenuItem1.Text = "Весь Мир";
         this.весьМирToolStripMenuItem1.Click += new System.EventHandler(this.весьМирToolStripMenuItem1_Click);
         // 
         // rAEMToolStripMenuItem
         // 
         this.rAEMToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(200, 210, 255);
         this.rAEMToolStripMenuItem.Name = "rAEMToolStripMenuItem";
         this.rAEMToolStripMenuItem.Size = new System.Drawing.Size(253, 32);
         this.rAEMToolStripMenuItem.Text = "RAEM";
         this.rAEMToolStripMenuItem.Click += new System.EventHandler(this.rAEMToolStripMenuItem_Click);
         // 
         // rFCupToolStripMenuItem
         // 
         this.rFCupToolStripMenuItem.Name = "rFCupToolStripMenuItem";
         this.rFCupToolStripMenuItem.Size = new System.Drawing.Size(253, 32);
         this.rFCupToolStripMenuItem.Text = "Кубок РФ";
         this.rFCupToolStripMenuItem.Click += new System.EventHandler(this.rFCupToolStripMenuItem_Click);
         // 
         // eURASIAHFCHAMPToolStripMenuItem
         // 
         this.eURASIAHFCHAMPToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(200, 210, 255);
         this.eURASIAHFCHAMPToolStripMenuItem.Name = "eURASIAHFCHAMPToolStripMenuItem";
         this.eURASIAHFCHAMPToolStripMenuItem.Size = new System.Drawing.Size(253, 32);
         this.eURASIAHFCHAMPToolStripMenuItem.Text = "EurAasia HF";
         this.eURASIAHFCHAMPToolStripMenuItem.Click += new System.EventHandler(this.eURASIAHFCHAMPToolStripMenuItem_Click);
         // 
         // cWTМиниТестToolStripMenuItem
         // 
         this.cWTМиниТестToolStripMenuItem.Name = "cWTМиниТестToolStripMenuItem";
         this.cWTМиниТестToolStripMenuItem.Size = new System.Drawing.Size(253, 32);
         this.cWTМиниТестToolStripMenuItem.Text = "CWT - Мини Тест";
         this.cWTМиниТестToolStripMenuItem.Click += new System.EventHandler(this.cWTМиниТестToolStripMenuItem_Click);
         // 
         // toolStripMenuItem1
         // 
         this.toolStripMenuItem1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
         this.toolStripMenuItem1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.toolStripMenuItem1.Name = "toolStripMenuItem1";
         this.toolStripMenuItem1.Size = new System.Drawing.Size(35, 32);
         this.toolStripMenuItem1.Text = "?";
         this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
         // 
         // справкаToolStripMenuItem
         // 
         this.справкаToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
         this.справкаToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.справкаToolStripMenuItem.Name = "справкаToolStripMenuItem";
         this.справкаToolStripMenuItem.Size = new System.Drawing.Size(103, 32);
         this.справкаToolStripMenuItem.Text = "Справка";
         this.справкаToolStripMenuItem.Visible = false;
         // 
         // listView
         // 
         this.listView.BackColor = System.Drawing.Color.FromArgb(200, 210, 255);
         this.listView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
         this.listView.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.listView.GridLines = true;
         this.listView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
         this.listView.HideSelection = false;
         this.listView.Location = new System.Drawing.Point(-1, 60);
         this.listView.MultiSelect = false;
         this.listView.Name = "listView";
         this.listView.Size = new System.Drawing.Size(828, 402);
         this.listView.TabIndex = 16;
         this.listView.TabStop = false;
         this.listView.UseCompatibleStateImageBehavior = false;
         this.listView.View = System.Windows.Forms.View.Details;
         // 
         // columnHeader1
         // 
         this.columnHeader1.Text = "Num";
         // 
         // columnHeader2
         // 
         this.columnHeader2.Text = "Time";
         this.columnHeader2.Width = 86;
         // 
         // columnHeader3
         // 
         this.columnHeader3.Text = "Call";
         this.columnHeader3.Width = 126;
         // 
         // columnHeader4
         // 
         this.columnHeader4.Text = "Num1";
         this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         this.columnHeader4.Width = 67;
         // 
         // columnHeader5
         // 
         this.columnHeader5.Text = "UBN";
         this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         this.columnHeader5.Width = 70;
         // 
         // columnHeader6
         // 
         this.columnHeader6.Tag = "";
         this.columnHeader6.Text = "Num2";
         this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         this.columnHeader6.Width = 96;
         // 
         // columnHeader7
         // 
         this.columnHeader7.Text = "UBN";
         this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         this.columnHeader7.Width = 95;
         // 
         // btnDebug
         // 
         this.btnDebug.AutoSize = true;
         this.btnDebug.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.btnDebug.Location = new System.Drawing.Point(386, 643);
         this.btnDebug.Name = "btnDebug";
         this.btnDebug.Size = new System.Drawing.Size(121, 39);
         this.btnDebug.TabIndex = 17;
         this.btnDebug.Text = "Отладка";
         this.btnDebug.UseVisualStyleBackColor = true;
         this.btnDebug.Visible = false;
         this.btnDebug.Click += new System.EventHandler(this.btnDebug_Click);
         // 
         // panel
         // 
         this.panel.BackColor = System.Drawing.Color.FromArgb(200, 210, 255);
         this.panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.panel.Controls.Add(this.lbl_File);
         this.panel.Controls.Add(this.lbl_Lev);
         this.panel.Controls.Add(this.lbl_R);
         this.panel.Controls.Add(this.listView);
         this.panel.Location = new System.Drawing.Point(288, 44);
         this.panel.Name = "panel";
         this.panel.Size = new System.Drawing.Size(828, 447);
         this.panel.TabIndex = 18;
         // 
         // lbl_File
         // 
         this.lbl_File.AutoSize = true;
         this.lbl_File.Font = new System.Drawing.Font("Times New Roman", 16.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.lbl_File.ForeColor = System.Drawing.Color.Red;
         this.lbl_File.Location = new System.Drawing.Point(538, 16);
         this.lbl_File.Name = "lbl_File";
         this.lbl_File.Size = new System.Drawing.Size(101, 32);
         this.lbl_File.TabIndex = 19;
         this.lbl_File.Text = "Россия";
         // 
         // lbl_Lev
         // 
         this.lbl_Lev.AutoSize = true;
         this.lbl_Lev.Font = new System.Drawing.Font("Times New Roman", 16.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.lbl_Lev.ForeColor = System.Drawing.Color.Blue;
         this.lbl_Lev.Location = new System.Drawing.Point(293, 16);
         this.lbl_Lev.Name = "lbl_Lev";
         this.lbl_Lev.Size = new System.Drawing.Size(144, 32);
         this.lbl_Lev.TabIndex = 18;
         this.lbl_Lev.Text = "Любитель";
         // 
         // lbl_R
         // 
         this.lbl_R.AutoSize = true;
         this.lbl_R.Font = new System.Drawing.Font("Times New Roman", 19.8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.lbl_R.ForeColor = System.Drawing.Color.Blue;
         this.lbl_R.Location = new System.Drawing.Point(10, 10);
         this.lbl_R.Name = "lbl_R";
         this.lbl_R.Size = new System.Drawing.Size(161, 37);
         this.lbl_R.TabIndex = 17;
         this.lbl_R.Text = "Разминка";
         // 
         // lblDebug
         // 
         this.lblDebug.AutoSize = true;
         this.lblDebug.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.lblDebug.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.lblDebug.Location = new System.Drawing.Point(536, 648);
         this.lblDebug.Name = "lblDebug";
         this.lblDebug.Size = new System.Drawing.Size(181, 31);
         this.lblDebug.TabIndex = 19;
         this.lblDebug.Text = "Окно Отладки";
         this.lblDebug.Visible = false;
         // 
         // lblNum1
         // 
         this.lblNum1.AutoSize = true;
         this.lblNum1.BackColor = System.Drawing.Color.FromArgb(171, 192, 220);
         this.lblNum1.Font = new System.Drawing.Font("Times New Roman", 16.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.lblNum1.Location = new System.Drawing.Point(525, 504);
         this.lblNum1.Name = "lblNum1";
         this.lblNum1.Size = new System.Drawing.Size(181, 32);
         this.lblNum1.TabIndex = 21;
         this.lblNum1.Text = "Номер Связи";
         // 
         // lblNum2
         // 
         this.lblNum2.AutoSize = true;
         this.lblNum2.BackColor = System.Drawing.Color.FromArgb(171, 192, 220);
         this.lblNum2.Font = new System.Drawing.Font("Times New Roman", 16.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.lblNum2.Location = new System.Drawing.Point(816, 504);
         this.lblNum2.Name = "lblNum2";
         this.lblNum2.Size = new System.Drawing.Size(181, 32);
         this.lblNum2.TabIndex = 22;
         this.lblNum2.Text = "Номер Связи";
         // 
         // lblHelp
         // 
         this.lblHelp.AutoSize = true;
         this.lblHelp.BackColor = System.Drawing.Color.FromArgb(171, 192, 220);
         this.lblHelp.Font = new System.Drawing.Font("Times New Roman", 16.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.lblHelp.ForeColor = System.Drawing.Color.Green;
         this.lblHelp.Location = new System.Drawing.Point(112, 506);
         this.lblHelp.Name = "lblHelp";
         this.lblHelp.Size = new System.Drawing.Size(61, 32);
         this.lblHelp.TabIndex = 23;
         this.lblHelp.Text = "F12";
         // 
         // label1
         // 
         this.label1.AutoSize = true;
         this.label1.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.label1.ForeColor = System.Drawing.Color.Red;
         this.label1.Location = new System.Drawing.Point(51, 539);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size(60, 35);
         this.label1.TabIndex = 24;
         this.label1.Text = "CQ";
         // 
         // label2
         // 
         this.label2.AutoSize = true;
         this.label2.Font = new System.Drawing.Font("Times New Roman", 16.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.label2.Location = new System.Drawing.Point(53, 575);
         this.label2.Name = "label2";
         this.label2.Size = new System.Drawing.Size(61, 32);
         this.label2.TabIndex = 25;
         this.label2.Text = "  F1";
         // 
         // checkBoxCall
         // 
         this.checkBoxCall.AutoSize = true;
         this.checkBoxCall.Cursor = System.Windows.Forms.Cursors.Hand;
         this.checkBoxCall.Enabled = false;
         this.checkBoxCall.Font = new System.Drawing.Font("Times New Roman", 19.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.checkBoxCall.ForeColor = System.Drawing.Color.Blue;
         this.checkBoxCall.Location = new System.Drawing.Point(15, 55);
         this.checkBoxCall.Name = "checkBoxCall";
         this.checkBoxCall.Size = new System.Drawing.Size(194, 41);
         this.checkBoxCall.TabIndex = 27;
         this.checkBoxCall.Text = "Позывной";
         this.checkBoxCall.UseVisualStyleBackColor = true;
         this.checkBoxCall.CheckedChanged += new System.EventHandler(this.checkBoxCall_CheckedChanged);
         // 
         // checkBoxLoc
         // 
         this.checkBoxLoc.AutoSize = true;
         this.checkBoxLoc.Cursor = System.Windows.Forms.Cursors.Hand;
         this.checkBoxLoc.Enabled = false;
         this.checkBoxLoc.Font = new System.Drawing.Font("Times New Roman", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.checkBoxLoc.Location = new System.Drawing.Point(15, 155);
         this.checkBoxLoc.Name = "checkBoxLoc";
         this.checkBoxLoc.Size = new System.Drawing.Size(198, 37);
         this.checkBoxLoc.TabIndex = 28;
         this.checkBoxLoc.Text = "QTH-Локатор";
         this.checkBoxLoc.UseVisualStyleBackColor = true;
         this.checkBoxLoc.CheckedChanged += new System.EventHandler(this.checkBoxLoc_CheckedChanged);
         // 
         // checkBoxQTH
         // 
         this.checkBoxQTH.AutoSize = true;
         this.checkBoxQTH.Cursor = System.Windows.Forms.Cursors.Hand;
         this.checkBoxQTH.Enabled = false;
         this.checkBoxQTH.Font = new System.Drawing.Font("Times New Roman", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.checkBoxQTH.Location = new System.Drawing.Point(15, 116);
         this.checkBoxQTH.Name = "checkBoxQTH";
         this.checkBoxQTH.Size = new System.Drawing.Size(183, 37);
         this.checkBoxQTH.TabIndex = 29;
         this.checkBoxQTH.Text = "Координаты";
         this.checkBoxQTH.UseVisualStyleBackColor = true;
         this.checkBoxQTH.CheckedChanged += new System.EventHandler(this.checkBoxQTH_CheckedChanged);
         // 
         // checkBoxRDA
         // 
         this.checkBoxRDA.AutoSize = true;
         this.checkBoxRDA.Cursor = System.Windows.Forms.Cursors.Hand;
         this.checkBoxRDA.Enabled = false;
         this.checkBoxRDA.Font = new System.Drawing.Font("Times New Roman", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.checkBoxRDA.Location = new System.Drawing.Point(15, 193);
         this.checkBoxRDA.Name = "checkBoxRDA";
         this.checkBoxRDA.Size = new System.Drawing.Size(95, 37);
         this.checkBoxRDA.TabIndex = 30;
         this.checkBoxRDA.Text = "RDA";
         this.checkBoxRDA.UseVisualStyleBackColor = true;
         this.checkBoxRDA.CheckedChanged += new System.EventHandler(this.checkBoxRDA_CheckedChanged);
         // 
         // comboBoxTone
         // 
         this.comboBoxTone.BackColor = System.Drawing.Color.White;
         this.comboBoxTone.Cursor = System.Windows.Forms.Cursors.Hand;
         this.comboBoxTone.DropDownHeight = 65;
         this.comboBoxTone.DropDownWidth = 55;
         this.comboBoxTone.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.comboBoxTone.Font = new System.Drawing.Font("Times New Roman", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.comboBoxTone.ForeColor = System.Drawing.Color.Blue;
         this.comboBoxTone.FormattingEnabled = true;
         this.comboBoxTone.ImeMode = System.Windows.Forms.ImeMode.Disable;
         this.comboBoxTone.IntegralHeight = false;
         this.comboBoxTone.Items.AddRange(new object[] {
            "400",
            "450",
            "500",
            "550",
            "600",
            "650",
            "700",
            "750",
            "800",
            "850",
            "900",
            "950"});
         this.comboBoxTone.Location = new System.Drawing.Point(99, 288);
         this.comboBoxTone.MaxDropDownItems = 3;
         this.comboBoxTone.Name = "comboBoxTone";
         this.comboBoxTone.RightToLeft = System.Windows.Forms.RightToLeft.No;
         this.comboBoxTone.Size = new System.Drawing.Size(65, 33);
         this.comboBoxTone.TabIndex = 0;
         this.comboBoxTone.TabStop = false;
         this.comboBoxTone.Text = "600";
         this.comboBoxTone.SelectedIndexChanged += new System.EventHandler(this.cbTone_SelectedIndexChanged);
         // 
         // label3
         // 
         this.label3.AutoSize = true;
         this.label3.Font = new System.Drawing.Font("Times New Roman", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.label3.Location = new System.Drawing.Point(29, 287);
         this.label3.Name = "label3";
         this.label3.Size = new System.Drawing.Size(66, 33);
         this.label3.TabIndex = 32;
         this.label3.Text = "Тон:";
         // 
         // label4
         // 
         this.label4.AutoSize = true;
         this.label4.Font = new System.Drawing.Font("Times New Roman", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.label4.Location = new System.Drawing.Point(169, 292);
         this.label4.Name = "label4";
         this.label4.Size = new System.Drawing.Size(45, 27);
         this.label4.TabIndex = 33;
         this.label4.Text = "Hz.";
         // 
         // comboBoxNoise
         // 
         this.comboBoxNoise.Cursor = System.Windows.Forms.Cursors.Hand;
         this.comboBoxNoise.Font = new System.Drawing.Font("Times New Roman", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.comboBoxNoise.ForeColor = System.Drawing.Color.Red;
         this.comboBoxNoise.FormattingEnabled = true;
         this.comboBoxNoise.ImeMode = System.Windows.Forms.ImeMode.Disable;
         this.comboBoxNoise.Items.AddRange(new object[] {
            "Выкл.",
            "ВЧ",
            "НЧ"});
         this.comboBoxNoise.Location = new System.Drawing.Point(98, 244);
         this.comboBoxNoise.MaxDropDownItems = 3;
         this.comboBoxNoise.Name = "comboBoxNoise";
         this.comboBoxNoise.Size = new System.Drawing.Size(93, 33);
         this.comboBoxNoise.TabIndex = 35;
         this.comboBoxNoise.TabStop = false;
         this.comboBoxNoise.Text = "Выкл.";
         this.comboBoxNoise.SelectedIndexChanged += new System.EventHandler(this.cbNoise_SelectedIndexChanged);
         // 
         // lblNoise
         // 
         this.lblNoise.AutoSize = true;
         this.lblNoise.Font = new System.Drawing.Font("Times New Roman", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.lblNoise.Location = new System.Drawing.Point(7, 241);
         this.lblNoise.Name = "lblNoise";
         this.lblNoise.Size = new System.Drawing.Size(88, 33);
         this.lblNoise.TabIndex = 36;
         this.lblNoise.Text = "Эфир:";
         // 
         // label5
         // 
         this.label5.AutoSize = true;
         this.label5.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.label5.ForeColor = System.Drawing.Color.Black;
         this.label5.Location = new System.Drawing.Point(13, 339);
         this.label5.Name = "label5";
         this.label5.Size = new System.Drawing.Size(234, 34);
         this.label5.TabIndex = 37;
         this.label5.Text = "Скорость приёма";
         // 
         // radioRnd
         // 
         this.radioRnd.AutoSize = true;
         this.radioRnd.Checked = true;
         this.radioRnd.Cursor = System.Windows.Forms.Cursors.Hand;
         this.radioRnd.Font = new System.Drawing.Font("Times New Roman", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.radioRnd.Location = new System.Drawing.Point(14, 413);
         this.radioRnd.Name = "radioRnd";
         this.radioRnd.Size = new System.Drawing.Size(171, 37);
         this.radioRnd.TabIndex = 40;
         this.radioRnd.TabStop = true;
         this.radioRnd.Text = "Случайная:";
         this.radioRnd.UseVisualStyleBackColor = true;
         this.radioRnd.CheckedChanged += new System.EventHandler(this.radioRnd_CheckedChanged);
         // 
         // radioFix
         // 
         this.radioFix.AutoSize = true;
         this.radioFix.Cursor = System.Windows.Forms.Cursors.Hand;
         this.radioFix.Font = new System.Drawing.Font("Times New Roman", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.radioFix.Location = new System.Drawing.Point(14, 451);
         this.radioFix.Name = "radioFix";
         this.radioFix.Size = new System.Drawing.Size(106, 37);
         this.radioFix.TabIndex = 41;
         this.radioFix.Text = "Фикс:";
         this.radioFix.UseVisualStyleBackColor = true;
         this.radioFix.CheckedChanged += new System.EventHandler(this.radioFix_CheckedChanged);
         // 
         // comboBoxRx
         // 
         this.comboBoxRx.Cursor = System.Windows.Forms.Cursors.Hand;
         this.comboBoxRx.DropDownHeight = 65;
         this.comboBoxRx.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.comboBoxRx.Font = new System.Drawing.Font("Times New Roman", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.comboBoxRx.ForeColor = System.Drawing.Color.Blue;
         this.comboBoxRx.FormattingEnabled = true;
         this.comboBoxRx.IntegralHeight = false;
         this.comboBoxRx.ItemHeight = 25;
         this.comboBoxRx.Items.AddRange(new object[] {
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59",
            "60"});
         this.comboBoxRx.Location = new System.Drawing.Point(199, 453);
         this.comboBoxRx.Name = "comboBoxRx";
         this.comboBoxRx.Size = new System.Drawing.Size(55, 33);
         this.comboBoxRx.TabIndex = 42;
         this.comboBoxRx.Text = "30";
         this.comboBoxRx.Visible = false;
         this.comboBoxRx.SelectedIndexChanged += new System.EventHandler(this.comboBoxRx_SelectedIndexChanged);
         // 
         // label6
         // 
         this.label6.AutoSize = true;
         this.label6.Font = new System.Drawing.Font("Times New Roman", 16.2F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.label6.ForeColor = System.Drawing.Color.Black;
         this.label6.Location = new System.Drawing.Point(88, 374);
         this.label6.Name = "label6";
         this.label6.Size = new System.Drawing.Size(82, 33);
         this.label6.TabIndex = 43;
         this.label6.Text = "WPM";
         // 
         // lblRnd
         // 
         this.lblRnd.AutoSize = true;
         this.lblRnd.Font = new System.Drawing.Font("Times New Roman", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.lblRnd.ForeColor = System.Drawing.Color.Blue;
         this.lblRnd.Location = new System.Drawing.Point(186, 420);
         this.lblRnd.Name = "lblRnd";
         this.lblRnd.Size = new System.Drawing.Size(80, 26);
         this.lblRnd.TabIndex = 44;
         this.lblRnd.Text = "25 - 35";
         // 
         // axWindowsMediaPlayer1
         // 
         this.axWindowsMediaPlayer1.Enabled = true;
         this.axWindowsMediaPlayer1.Location = new System.Drawing.Point(1034, 654);
         this.axWindowsMediaPlayer1.Name = "axWindowsMediaPlayer1";
         this.axWindowsMediaPlayer1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWindowsMediaPlayer1.OcxState")));
         this.axWindowsMediaPlayer1.Size = new System.Drawing.Size(75, 23);
         this.axWindowsMediaPlayer1.TabIndex = 34;
         this.axWindowsMediaPlayer1.Visible = false;
         // 
         // mainForm
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.BackColor = System.Drawing.Color.FromArgb(171, 192, 220);
         this.ClientSize = new System.Drawing.Size(1133, 691);
         this.Controls.Add(this.lblRnd);
         this.Controls.Add(this.label6);
         this.Controls.Add(this.comboBoxRx);
         this.Controls.Add(this.radioFix);
         this.Controls.Add(this.radioRnd);
         this.Controls.Add(this.label5);
         this.Controls.Add(this.lblNoise);
         this.Controls.Add(this.comboBoxNoise);
         this.Controls.Add(this.axWindowsMediaPlayer1);
         this.Controls.Add(this.label4);
         this.Controls.Add(this.label3);
         this.Controls.Add(this.comboBoxTone);
         this.Controls.Add(this.checkBoxRDA);
         this.Controls.Add(this.checkBoxQTH);
         this.Controls.Add(this.checkBoxLoc);
         this.Controls.Add(this.checkBoxCall);
         this.Controls.Add(this.label2);
         this.Controls.Add(this.label1);
         this.Controls.Add(this.lblHelp);
         this.Controls.Add(this.lblNum2);
         this.Controls.Add(this.lblNum1);
         this.Controls.Add(this.lblDebug);
         this.Controls.Add(this.panel);
         this.Controls.Add(this.btnDebug);
         this.Controls.Add(this.lblCall);
         this.Controls.Add(this.textBox3);
         this.Controls.Add(this.textBox2);
         this.Controls.Add(this.textBoxCall);
         this.Controls.Add(this.menuStrip);
         this.Controls.Add(this.menuStrip1);
         this.Cursor = System.Windows.Forms.Cursors.Default;
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.MainMenuStrip = this.menuStrip;
         this.MaximizeBox = false;
         this.Name = "mainForm";
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.Text = " CW Contest Prelude   v2.03b";
         this.Activated += new System.EventHandler(this.mainForm_Activated);
         this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.mainForm_FormClosed);
         this.menuStrip.ResumeLayout(false);
         this.menuStrip.PerformLayout();
         this.menuStrip1.ResumeLayout(false);
         this.menuStrip1.PerformLayout();
         this.panel.ResumeLayout(false);
         this.panel.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();

      }

      /// <summary>
      /// The checkboxes are created disabled. Each handler returns focus to the call box so typing
      /// goes on there.
      /// </summary>
      private void checkBoxCall_CheckedChanged(object sender, EventArgs e) {
         textBoxCall.Focus();
      }

      private void checkBoxQTH_CheckedChanged(object sender, EventArgs e) {
         // The checkbox changed last decides which own datum is sent as the fixed part, overriding
         // what modes set.
         txNum_2_Fix = myQTH;
         textBoxCall.Focus();
      }

      private void checkBoxLoc_CheckedChanged(object sender, EventArgs e) {
         txNum_2_Fix = myLoc;
         textBoxCall.Focus();
      }

      private void checkBoxRDA_CheckedChanged(object sender, EventArgs e) {
         txNum_2_Fix = myRDA;
         textBoxCall.Focus();
      }

      /// <summary>
      /// Clicking the call box also repaints the box colours, so the highlight follows the click.
      /// </summary>
      private void textBoxCall_MouseClick(object sender, MouseEventArgs e) {
         textBoxCall_Focus();
      }

      private void textBox2_MouseClick(object sender, MouseEventArgs e) {
         // A click on a read-only exchange box leaves the highlight where it is.
         if (!textBox2.ReadOnly) {
            textBox2_Focus();
         }
      }

      private void textBox3_MouseClick(object sender, MouseEventArgs e) {
         if (!textBox3.ReadOnly) {
            textBox3_Focus();
         }
      }

      private void cbNoise_SelectedIndexChanged(object sender, EventArgs e) {
         // Stopping first means that switching between the two noise files never leaves the
         // previous one playing.
         axWindowsMediaPlayer1.Ctlcontrols.stop();
         switch (comboBoxNoise.SelectedIndex) {
            case 0:
               axWindowsMediaPlayer1.Ctlcontrols.stop();
               comboBoxNoise.ForeColor = Color.Red;
               textBoxCall.Focus();

               // With noiseOn false, airNoise ignores later play and stop requests.
               noiseOn = false;
               break;
            case 1:
               loadAirFile(noiseHigh);
               comboBoxNoise.ForeColor = Color.Green;
               noiseOn = true;
               textBoxCall.Focus();
               axWindowsMediaPlayer1.settings.setMode("loop", true);
               break;
            case 2:
               loadAirFile(noiseLow);
               comboBoxNoise.ForeColor = Color.Blue;
               noiseOn = true;
               textBoxCall.Focus();
               axWindowsMediaPlayer1.settings.setMode("loop", true);
               break;
            // SelectedIndex is -1 when nothing is selected. In that case only focus and loop mode
            // are set, and noiseOn is left unchanged.
            default:
               textBoxCall.Focus();
               axWindowsMediaPlayer1.settings.setMode("loop", true);
               break;
         }
      }

      private void loadAirFile(string noiseFile) {
         // Setting URL loads the file into the hidden player; playing and stopping go through
         // airNoise.
         axWindowsMediaPlayer1.URL = noiseFile;
         axWindowsMediaPlayer1.settings.setMode("loop", true);
      }
      /// True = play, false = stop
      private void airNoise(bool air) {
         // Both branches are skipped unless a noise file has been chosen, so these calls have no
         // effect with the noise off.
         if (noiseOn == true) {
            if (air == true) {
               axWindowsMediaPlayer1.Ctlcontrols.play();
            }
            else {
               axWindowsMediaPlayer1.Ctlcontrols.stop();
            }
         }
      }

      private void textBoxCall_KeyPress(object sender, KeyPressEventArgs e) {
         char symb = e.KeyChar;
         // Space and Enter are consumed here and never reach the text. Every other key is filtered
         // by char_valid, so only backspace, digits, letters and '/' get into the call box.
         if (symb == ' ') {
            _space(1);
            e.Handled = true;
         }
         else if (symb == '\r') {
            _Enter(1);
            e.Handled = true;
         }
         else {
            e.Handled = char_valid(0, validChar.Length, symb);
         }
      }

      /// <summary>
      /// This box has no character filter; only Space and Enter are intercepted.
      /// </summary>
      private void textBox2_KeyPress(object sender, KeyPressEventArgs e) {
         char symb = e.KeyChar;
         if (symb == ' ') {
            _space(2);
            e.Handled = true;
         }
         else if (symb == '\r') {
            // Enter here moves on to the third box, because the contact is finished from textBox3.
            textBox3_Focus();
            e.Handled = true;
         }
      }

      private void textBox3_KeyPress(object sender, KeyPressEventArgs e) {
         char symb = e.KeyChar;
         if (symb == ' ') {
            _space(3);
            e.Handled = true;
         }
         else if (symb == '\r') {
            // Enter on an empty third box calls _F10. Otherwise the typed exchange is taken as
            // received.
            if (textBox3.Text == "") _F10();
            else _Enter(3);
            e.Handled = true;
         }
      }

      /// <summary>
      /// Returns true when the character is NOT allowed, so the result can be assigned straight to
      /// e.Handled to swallow the key. The check is case-insensitive. With start 0 and stop
      /// validChar.Length it scans all of validChar: backspace, digits, A–Z and '/'.
      /// </summary>
      bool char_valid(int start, int stop, char symb) {
         symb = char.ToUpperInvariant(symb);
         // Example: 'q' becomes 'Q', which is found at index 27, so the result is false and the
         // key is kept. '.' is never found, so the result stays true.
         bool charErr = true;
         int i = start;
         // If start is not below stop, no character is tested and the result is true.
         if (start < stop) {
            do {
               if (symb == validChar[i]) {
                  charErr = false;
                  break;
               }
               i = i + 1;
            } while (i < stop);
         }
         return charErr;
      }

      /// <summary>
      /// s is the box Space was pressed in. Each step falls through to the next editable box. In
      /// mode 1 both exchange boxes are read-only, so 1 goes to 2, then 3, and focus stays in the
      /// call box; in mode 2 it lands on textBox3.
      /// </summary>
      private void _space(int s) {
         switch (s) {
            case 1:
               if (!textBox2.ReadOnly) textBox2_Focus();
               else _space(2);
               break;
            case 2:
               if (!textBox3.ReadOnly) textBox3_Focus();
               else _space(3);
               break;
            case 3:
               textBoxCall_Focus();
               break;
         }
      }
      //========================================================================
      private void _Enter(int num_TextBoxs) {
         // Noise stops before anything else, whichever box Enter came from.
         airNoise(false);
         // num_TextBoxs is 1 for the call box and 3 for the third box; textBox2 never calls here.
         // With an empty call box, Enter calls CQ.
         if (num_TextBoxs == 1) {
            if (qsoErr) {
               textBoxCall_Focus();
               end_Enter();
               endQSO();
            }
            else if (textBoxCall.Text.Length == 0) CQ();
            else {
               // The typed call is read here on the UI thread; tx() keys this copy.
               txCall = textBoxCall.Text;
               // tx runs on its own thread so the form stays responsive, and the field keeps a
               // reference to the latest one.
               Thread txThread = new Thread(tx);
               this.txThread = txThread;
               txThread.Start();
            }
         }
         if (num_TextBoxs == 3) {
            // Finishing with an empty call box clears qsoErr.
            if (textBoxCall.Text == "") qsoErr = false;
            end_Enter();
            endQSO();
         }
      }

      private void end_Enter() {
         // Cases are mode minus one, so they cover modes 1..8 as set by modes(). The received
         // exchange is copied out of the boxes before they are cleared, because _endQSO reads the
         // copies.
         switch (mode - 1) {
            case 0:
               // Mode 1 copies nothing, because _endQSO logs a fixed 599 in both directions.
               textBoxCall.Text = "";
               break;
            case 1:
               rxNum_1_UBN = textBox3.Text; textBox3.Text = "";
               textBoxCall.Text = "";
               break;
            case 2:
               rxNum_1_UBN = textBox3.Text; textBox3.Text = "";
               textBoxCall.Text = "";
               break;
            case 3:
               rxNum_1_UBN = textBox3.Text; textBox3.Text = "";
               textBoxCall.Text = "";
               break;
            case 4:
               // textBox2 is read only in modes 5, 6 and 8, and it is not cleared here; the next
               // draw in gen_Num1_Str2 or cwtNum empties it.
               rxNum_1_UBN = textBox2.Text; rxNum_2_UBN = textBox3.Text;
               textBox3.Text = "";
               textBoxCall.Text = "";
               break;
            case 5:
               rxNum_1_UBN = textBox2.Text; rxNum_2_UBN = textBox3.Text;
               textBox3.Text = "";
               textBoxCall.Text = "";
               break;
            case 6:
               // Mode 7 keeps a fixed 599 in textBox2, so only the third box is taken.
               rxNum_2_UBN = textBox3.Text; textBox3.Text = "";
               textBoxCall.Text = "";
               break;
            case 7:
               rxNum_1_UBN = textBox2.Text; rxNum_2_UBN = textBox3.Text;
               textBox3.Text = "";
               textBoxCall.Text = "";
               break;
         }
      }
      //------------------------------------------------------------------------
      private void tx() {
         // Runs on the worker thread started by _Enter. It calls txSymbol once per character index
         // of txCall and then calls check, and it reads only the txCall copy, never the text box.
         for (var i = 0; i < txCall.Length; i++) {
            txSymbol(i);
         }
         check();
      }

      private void rx() {
         // Starts cq_Call on a new thread, stores it in rxThread and returns at once.
         Thread rxThread = new Thread(cq_Call);
         this.rxThread = rxThread;
         rxThread.Start();
      }
      //---------------------------------------------------------------------
      private void textBoxCall_Focus() {
         // This is called from worker threads as well as the UI thread. Off the owning thread, the
         // method re-enters itself through Invoke and runs the UI part there, and the caller
         // blocks until it finishes.
         if (textBox3.InvokeRequired) {
            this.Invoke(new dTextBox3(textBoxCall_Focus));
         }
         else {
            // Resetting lblHelp hides a call that F12 revealed.
            lblHelp.Text = "F12";
            // The box being typed into gets the _Rb colour and the other two get the _Rf colour,
            // in the same way as the other two focus methods.
            textBoxCall.BackColor = Color.FromArgb(_Rb, _Gb, _Bb);         //Записываемый символ
            textBox2.BackColor = Color.FromArgb(_Rf, _Gf, _Bf);
            textBox3.BackColor = Color.FromArgb(_Rf, _Gf, _Bf);
            textBoxCall.Focus();
         }
      }

      private void textBox2_Focus() {
         if (textBox3.InvokeRequired) {
            this.Invoke(new dTextBox3(textBox2_Focus));
         }
         else {
            textBoxCall.BackColor = Color.FromArgb(_Rf, _Gf, _Bf);
            textBox2.BackColor = Color.FromArgb(_Rb, _Gb, _Bb);
            textBox3.BackColor = Color.FromArgb(_Rf, _Gf, _Bf);
            textBox2.Focus();
         }
      }

      private void textBox3_Focus() {
         if (textBox3.InvokeRequired) {
            this.Invoke(new dTextBox3(textBox3_Focus));
         }
         else {
            textBoxCall.BackColor = Color.FromArgb(_Rf, _Gf, _Bf);
            textBox2.BackColor = Color.FromArgb(_Rf, _Gf, _Bf);
            textBox3.BackColor = Color.FromArgb(_Rb, _Gb, _Bb);
            textBox3.Focus();
         }
      }

      /// <summary>
      /// Appends one log row for the finished contact. Num, Time and Call come first, then the mode
      /// adds sent and received cells. A received value that equals what the station sent is
      /// written as "+", otherwise the typed value is written.
      /// </summary>
      private void _endQSO() {
         int itemAdd; string serial, minute, hour;
         var dt = DateTime.Now;
         // Example: at 9:05 hour and minute are "9" and "5". They are padded to "09" and "05", and
         // the cell reads "09 : 05".
         hour = dt.Hour.ToString();
         minute = dt.Minute.ToString();
         if (hour.Length == 1) hour = _0 + hour;
         if (minute.Length == 1) minute = _0 + minute;
         // Serial 7 becomes "007" and 42 becomes "042"; four-digit serials keep their length.
         serial = Convert.ToString(txNum_1);
         if (serial.Length == 1) { serial = _00 + serial; }
         else if (serial.Length == 2) { serial = _0 + serial; }
         // An empty typed field is logged as NIL. NIL has three letters, so the padding below
         // leaves it alone.
         if (rxNum_1_UBN == "") rxNum_1_UBN = "NIL";
         if (rxNum_2_UBN == "") rxNum_2_UBN = "NIL";
         // The switch adds its cells in the order of columnHeader4 to columnHeader7 as modes
         // labelled them.
         itemAdd = listView.Items.Add(serial).Index;
         listView.Items[itemAdd].SubItems.Add(hour + " : " + minute);
         listView.Items[itemAdd].SubItems.Add(rxCall);

         switch (mode - 1) {
            case 0:
               listView.Items[itemAdd].SubItems.Add("599");
               listView.Items[itemAdd].SubItems.Add("599");
               break;
            case 1:
               // A typed "7" is padded to "007", so it matches a drawn "007" and "+" is logged.
               if (rxNum_1_UBN.Length == 1) rxNum_1_UBN = _00 + rxNum_1_UBN;     //Ставим 00 и 0
               if (rxNum_1_UBN.Length == 2) rxNum_1_UBN = _0 + rxNum_1_UBN;
               listView.Items[itemAdd].SubItems.Add("599");
               listView.Items[itemAdd].SubItems.Add(rxNum_1_Str);             //Записываем:
               if (rxNum_1_UBN != rxNum_1_Str) listView.Items[itemAdd].SubItems.Add(rxNum_1_UBN);  //Принятый c 00 и 0         
               else listView.Items[itemAdd].SubItems.Add("+");                //или плюсом, если принятое равно переданному
               break;
            case 2:
               // Padding is applied only when the station sent a drawn serial. Text from the call
               // book is compared exactly as typed.
               if (rxNum_1_Num) {
                  if (rxNum_1_UBN.Length == 1) rxNum_1_UBN = _00 + rxNum_1_UBN;     //Ставим 00 и 0
                  if (rxNum_1_UBN.Length == 2) rxNum_1_UBN = _0 + rxNum_1_UBN;
               }
               listView.Items[itemAdd].SubItems.Add("599");
               listView.Items[itemAdd].SubItems.Add(rxNum_1_Str);             //Записываем:
               if (rxNum_1_UBN != rxNum_1_Str) listView.Items[itemAdd].SubItems.Add(rxNum_1_UBN);  //Принятый c 00 и 0         
               else listView.Items[itemAdd].SubItems.Add("+");                //или плюсом, если принятое равно переданному
               break;
            case 3:
               if (rxNum_1_Num) {
                  if (rxNum_1_UBN.Length == 1) rxNum_1_UBN = _00 + rxNum_1_UBN;     //Ставим 00 и 0
                  if (rxNum_1_UBN.Length == 2) rxNum_1_UBN = _0 + rxNum_1_UBN;
               }
               listView.Items[itemAdd].SubItems.Add("599");
               listView.Items[itemAdd].SubItems.Add(rxNum_1_Str);             //Записываем:
               if (rxNum_1_UBN != rxNum_1_Str) listView.Items[itemAdd].SubItems.Add(rxNum_1_UBN);  //Принятый c 00 и 0         
               else listView.Items[itemAdd].SubItems.Add("+");                //или плюсом, если принятое равно переданному
               break;
            case 4:
               // Modes 5 and 6 log the serial pair and then the second part; the second part is
               // compared without padding.
               listView.Items[itemAdd].SubItems.Add(rxNum_1_Str);
               if (rxNum_1_UBN.Length == 1) rxNum_1_UBN = _00 + rxNum_1_UBN;     //Ставим 00 и 0
               if (rxNum_1_UBN.Length == 2) rxNum_1_UBN = _0 + rxNum_1_UBN;
               if (rxNum_1_UBN != rxNum_1_Str) listView.Items[itemAdd].SubItems.Add(rxNum_1_UBN);  //Принятый c 00 и 0         
               else listView.Items[itemAdd].SubItems.Add("+");                //или плюсом, если принятое равно переданному
               listView.Items[itemAdd].SubItems.Add(rxNum_2_Str);
               if (rxNum_2_UBN != rxNum_2_Str) listView.Items[itemAdd].SubItems.Add(rxNum_2_UBN);  //Принятый c 00 и 0         
               else listView.Items[itemAdd].SubItems.Add("+");                //или плюсом, если принятое равно переданному
               break;
            case 5:
               listView.Items[itemAdd].SubItems.Add(rxNum_1_Str);
               if (rxNum_1_UBN.Length == 1) rxNum_1_UBN = _00 + rxNum_1_UBN;     //Ставим 00 и 0
               if (rxNum_1_UBN.Length == 2) rxNum_1_UBN = _0 + rxNum_1_UBN;
               if (rxNum_1_UBN != rxNum_1_Str) listView.Items[itemAdd].SubItems.Add(rxNum_1_UBN);  //Принятый c 00 и 0         
               else listView.Items[itemAdd].SubItems.Add("+");                //или плюсом, если принятое равно переданному
               listView.Items[itemAdd].SubItems.Add(rxNum_2_Str);
               if (rxNum_2_UBN != rxNum_2_Str) listView.Items[itemAdd].SubItems.Add(rxNum_2_UBN);  //Принятый c 00 и 0         
               else listView.Items[itemAdd].SubItems.Add("+");                //или плюсом, если принятое равно переданному
               break;
            case 6:
               listView.Items[itemAdd].SubItems.Add("599");
               listView.Items[itemAdd].SubItems.Add(rxNum_2_Str);
               if (rxNum_2_UBN != rxNum_2_Str) listView.Items[itemAdd].SubItems.Add(rxNum_2_UBN);  //Принятый        
               else listView.Items[itemAdd].SubItems.Add("+");                //или плюсом, если принятое равно переданному
               break;
            case 7:
               // CWT compares both parts without any padding.
               listView.Items[itemAdd].SubItems.Add(rxNum_1_Str);
               if (rxNum_1_UBN != rxNum_1_Str) listView.Items[itemAdd].SubItems.Add(rxNum_1_UBN);  //Принятый        
               else listView.Items[itemAdd].SubItems.Add("+");                //или плюсом, если принятое равно переданному
               listView.Items[itemAdd].SubItems.Add(rxNum_2_Str);
               if (rxNum_2_UBN != rxNum_2_Str) listView.Items[itemAdd].SubItems.Add(rxNum_2_UBN);  //Принятый
               else listView.Items[itemAdd].SubItems.Add("+");                 //или плюсом, если принятое равно переданному
               break;
         }
         // colorStr flips on every row, so the rows alternate between the two background colours.
         if (colorStr == false) {
            colorStr = true;
            listView.Items[itemAdd].BackColor = Color.FromArgb(240, 240, 240);
         }
         else {
            colorStr = false;
            listView.Items[itemAdd].BackColor = Color.FromArgb(200, 210, 255);
         }
         // The serial advances only when a row has been logged.
         txNum_1 = txNum_1 + 1;
         // Scrolls the list so the new row is visible.
         listView.Items[listView.Items.Count - 1].EnsureVisible();
      }

      /// <summary>
      /// Turns a digit string into its sent form: 0 becomes T, 9 becomes N and other characters
      /// pass through. For example, "090" gives "TNT" and "109" gives "1TN". keyed starts as null,
      /// so an empty input returns null.
      /// </summary>
      private string num_09(string digits) {
         string digit, keyed = null; int i;
         int len1 = digits.Length;
         i = 0;
         if (i < len1) {
            do {
               digit = Convert.ToString(digits[i]);
               if (digit != "0" && digit != "9") keyed = keyed + digit;
               if (digit == "0") keyed = keyed + "T";
               if (digit == "9") keyed = keyed + "N";
               i = i + 1;
            } while (i < len1);
         }
         return keyed;
      }

      /// <summary>
      /// Pads to three digits first, so 5 gives "005" and then "TT5". Values of 1000 and above keep
      /// their length.
      /// </summary>
      private string num_09(int num) {
         string digits = Convert.ToString(num);
         if (digits.Length == 1) { digits = _00 + digits; }
         if (digits.Length == 2) { digits = _0 + digits; }
         return num_09(digits);
      }
      //------------------------------------------------------------------------
      private void rdxcNum() {
         // The mode 3 and 4 draw. It splits row[0] at the first ';': the part before it is the
         // call and the part after it is the exchange text.
         textBox3.Text = ""; rxCall = ""; rxNum_1_Str_TN = ""; rxNum_1_Str = "";
         int i;
         string line;
         row = callBook[random.Next(stringFile)];
         line = row[0];//подчитываем длину строки
         int len2 = line.Length;
         i = 0;
         if (i < len2) {
            // Copies characters up to the first ';' or the end of the token.
            while (line[i] != ';') {
               rxCall = rxCall + Convert.ToString(line[i]);
               i = i + 1;
               if (i >= len2) break;
            }
         }
         // If no ';' is found (i reached the end), the station sends a random serial that is
         // padded and also kept in T/N form, e.g. 45 gives "045" and "T45". An empty token also
         // takes this path, with an empty call.
         if (i == len2) {
            rxNum_1 = rndNum();
            rxNum_1_Num = true;
            rxNum_1_Str = Convert.ToString(rxNum_1);
            if (rxNum_1_Str.Length == 1) { rxNum_1_Str = _00 + rxNum_1_Str; }
            if (rxNum_1_Str.Length == 2) { rxNum_1_Str = _0 + rxNum_1_Str; }
            rxNum_1_Str_TN = num_09(rxNum_1_Str);
         }
         else {
            // Skips the ';'. "CALL;XY" gives the exchange "XY" and "CALL;" gives an empty one. In
            // both cases rxNum_1_Num is false.
            i = i + 1;
            if (i < len2) {
               do {
                  rxNum_1_Str = rxNum_1_Str + Convert.ToString(line[i]);
                  i = i + 1;
               } while (i < len2);
            }
            rxNum_1_Num = false;
         }
      }

      /// <summary>
      /// The mode 7 draw. The call is everything before the first ';' and everything after it goes
      /// into rxNum_2_Str, since the RST part is fixed.
      /// </summary>
      private void genRST_Num2_Str() {
         textBox3.Text = ""; rxCall = ""; rxNum_2_Str = "";
         int i;
         string line;
         row = callBook[random.Next(stringFile)];
         line = row[0];//Считываем длину строки
         int len2 = line.Length;
         i = 0;//Выделяем позывной из строки 
         if (i < len2) {
            while (line[i] != ';') {
               rxCall = rxCall + Convert.ToString(line[i]);
               i = i + 1;
               if (i >= len2) break;
            }
         }
         // If there was no ';', i is past the end and rxNum_2_Str stays empty.
         i = i + 1;
         if (i < len2) {
            do {
               rxNum_2_Str = rxNum_2_Str + Convert.ToString(line[i]);
               i = i + 1;
            } while (i < len2);
         }
      }

      /// <summary>
      /// The mode 5 and 6 draw. The call and second part are split as in genRST_Num2_Str, and a
      /// random serial is added as the first part in plain and T/N form. Both exchange boxes are
      /// cleared.
      /// </summary>
      private void gen_Num1_Str2() {
         textBox2.Text = ""; textBox3.Text = ""; rxCall = "";
         rxNum_1_Str_TN = ""; rxNum_1_Str = "";
         rxNum_2_Str = ""; rxNum_2_Str_TN = "";
         int i;
         string line;
         row = callBook[random.Next(stringFile)];
         line = row[0];
         int len2 = line.Length;
         i = 0;
         if (i < len2) {
            while (line[i] != ';') {
               rxCall = rxCall + Convert.ToString(line[i]);
               i = i + 1;
               if (i >= len2) break;
            }
         }
         i = i + 1;
         {
            if (i < len2) {
               do {
                  rxNum_2_Str = rxNum_2_Str + Convert.ToString(line[i]);
                  i = i + 1;
               } while (i < len2);
            }
            rxNum_1 = rndNum();
            rxNum_1_Str = Convert.ToString(rxNum_1);
            if (rxNum_1_Str.Length == 1) { rxNum_1_Str = _00 + rxNum_1_Str; }
            if (rxNum_1_Str.Length == 2) { rxNum_1_Str = _0 + rxNum_1_Str; }
            rxNum_1_Str_TN = num_09(rxNum_1_Str);
         }
      }

      /// <summary>
      /// The mode 8 draw. row[0] is split at its first two ';' into the call, the first part and
      /// the second part, e.g. "CALL;NAME;12" gives CALL, NAME and 12. A missing ';' leaves the
      /// later parts empty.
      /// </summary>
      private void cwtNum() {
         textBox2.Text = ""; textBox3.Text = ""; rxCall = "";
         rxNum_1_Str = ""; rxNum_2_Str = "";
         int i;
         string line;
         row = callBook[random.Next(stringFile)];
         line = row[0];
         int len2 = line.Length;
         i = 0;
         if (i < len2) {
            while (line[i] != ';') {
               rxCall = rxCall + Convert.ToString(line[i]);
               i = i + 1;
               if (i >= len2) break;
            }
         }
         i = i + 1;
         {
            if (i < len2) {
               // Copying stops at the next ';'.
               while (line[i] != ';') {
                  rxNum_1_Str = rxNum_1_Str + Convert.ToString(line[i]);
                  i = i + 1;
                  if (i >= len2) break;
               }
            }
            i = i + 1;
            if (i < len2) {
               do {
                  rxNum_2_Str = rxNum_2_Str + Convert.ToString(line[i]);
                  i = i + 1;
               } while (i < len2);
            }
         }
      }

      /// <summary>
      /// random.Next excludes its upper bound, so the result is 1 to 1999.
      /// </summary>
      private int rndNum() {
         return random.Next(1, 2000);
      }

      /// <summary>
      /// Prepares the next answering station. It clears the last exchange and draws the timing,
      /// speed, pitch and volume, then per mode picks a call book row and fills rxCall and the
      /// rxNum strings.
      /// </summary>
      private void rndCall() {
         rxCall = null;
         textBoxCall.Text = "";
         txNum_1_Str_TN = "";
         txNum_2_Str = ""; txNum_2_Str_TN = "";
         rxNum_1_Str = ""; rxNum_1_Str_TN = ""; rxNum_1_UBN = "";
         rxNum_2_Str = ""; rxNum_2_Str_TN = ""; rxNum_2_UBN = "";
         lblHelp.Text = "F12";
         // rxFront is 1 to 9.
         rxFront = random.Next(1, 10);
         // With radioFix checked the dot length is rxFix. Otherwise it is a value from rxDot_Min
         // up to rxDot_Max minus one.
         if (radioFix.Checked) rxDot = rxFix;
         else rxDot = random.Next(rxDot_Min, rxDot_Max);
         rxFreq = random.Next(rxFreq_Min, rxFreq_Max);
         // The short bounds are widened to int for random.Next and the result is cast back. It
         // stays in short range because the drawn value is below rxVol_Max.
         rxVol = (short)random.Next(rxVol_Min, rxVol_Max);
         // lblCall is cleared before the early return, so an empty book leaves it blank.
         lblCall.Text = rxCall;
         // An empty call book (its file missing or blank) has no station to draw: none answers.
         if (stringFile == 0) return;
         switch (mode - 1) {
            case 0:
               textBoxCall_Focus();
               // Modes 1 and 2 take the whole first token as the call, including a ';' if one is
               // present.
               row = callBook[random.Next(stringFile)];
               rxCall = row[0];
               break;
            case 1:
               row = callBook[random.Next(stringFile)];
               rxCall = row[0];
               // The mode 2 station sends a random serial, padded and put in T/N form as in
               // rdxcNum.
               rxNum_1 = rndNum();
               rxNum_1_Str = Convert.ToString(rxNum_1);
               if (rxNum_1_Str.Length == 1) { rxNum_1_Str = _00 + rxNum_1_Str; }
               if (rxNum_1_Str.Length == 2) { rxNum_1_Str = _0 + rxNum_1_Str; }
               rxNum_1_Str_TN = num_09(rxNum_1_Str);
               break;
            case 2:
               rdxcNum();
               break;
            case 3:
               rdxcNum();
               break;
            case 4:
               gen_Num1_Str2();
               break;
            case 5:
               gen_Num1_Str2();
               break;
            case 6:
               genRST_Num2_Str();
               break;
            case 7:
               cwtNum();
               break;
         }
         lblCall.Text = rxCall;
      }
      //---------------------------------------------------------------------------------
      private void loadFile(string name) {
         // The count and list are reset before the existence check, so a missing file leaves an
         // empty book rather than the previous one.
         stringFile = 0;
         callBook.Clear();
         if (!File.Exists(name)) {
            MessageBox.Show(name, "Файл не найден!!!");
            return;
         }
         foreach (string callstring in File.ReadLines(name)) {
            // An empty separator array splits on whitespace, so each row holds the tokens of one
            // line and the draws use row[0]. Every line is counted, blank lines included.
            callBook.Add(callstring.Split(new char[] { }));
            stringFile = stringFile + 1;
         }
      }
      //------------------------------------------------------------------------
      private void modes(int m) {
         // Starts a fresh session in mode m. It clears the log and the error flag, resets the
         // serial to 1, and blanks both exchange boxes and makes them read-only; the chosen case
         // then unlocks the boxes the mode needs.
         qsoErr = false;
         rxCall = null;
         txNum_1 = 1;
         listView.Items.Clear();
         textBox2.Text = "";
         textBox3.Text = "";
         // Cleared first, so a mode with no own data to send starts with none.
         txNum_2_Fix = "";
         textBox2.ReadOnly = true;
         textBox3.ReadOnly = true;
         switch (m - 1) {
            case 0:
               mode = 1;
               lblNum1.Text = "RST";
               lblNum2.Text = "" ;
               textBox2.Text = "599";
               textBox3.Text = "";
               lbl_File.Visible = true;
               lbl_R.Text = "Разминка";
               columnHeader4.Text = "RST";
               columnHeader5.Text = "RST";
               columnHeader6.Text = "";
               columnHeader7.Text = "";
               break;
            case 1:
               mode = 2;
               // Modes 2 and 3 load their own call book. The other cases keep whatever the menu
               // handler loaded before it called modes.
               loadFile("Data/All");
               cq = "TEST ";
               lblNum1.Text = "RST";
               lblNum2.Text = "Номер Связи";
               textBox2.Text = "599";
               textBox3.ReadOnly = false;
               lbl_File.Visible = false;
               lbl_R.Text = "CQ - M";
               columnHeader4.Text = "RST";
               columnHeader5.Text = "Num";
               columnHeader6.Text = "UBN";
               columnHeader7.Text = "";
               break;
            case 2:
               loadFile("Data/rdxc");
               cq = "TEST ";
               // Takes the first two characters of myRDA, so once myRDA is set it must be at least
               // two characters long.
               if (myRDA != null) { for (var i = 0; i < 2; i++) txNum_2_Fix = txNum_2_Fix + Convert.ToString(myRDA[i]); }
               lblNum1.Text = "RST";
               lblNum2.Text = "Номер Связи/Область";
               mode = 3;
               textBox2.Text = "599";
               textBox3.ReadOnly = false;
               lbl_File.Visible = false;
               lbl_R.Text = "R-DX-C";
               columnHeader4.Text = "RST";
               columnHeader5.Text = "Num";
               columnHeader6.Text = "UBN";
               columnHeader7.Text = "";
               break;
            case 3:
               if (myRDA != null) { txNum_2_Fix = myRDA; }
               cq = "TEST ";
               lblNum1.Text = "RST";
               lblNum2.Text = "Номер Связи / RDA";
               mode = 4;
               textBox2.Text = "599";
               textBox3.ReadOnly = false;
               lbl_File.Visible = true;
               lbl_R.Text = "RDA-C";
               columnHeader4.Text = "RST";
               columnHeader5.Text = "Num";
               columnHeader6.Text = "UBN";
               columnHeader7.Text = "";
               break;
            case 4:
               if (myQTH != null) { txNum_2_Fix = myQTH; }
               lblNum1.Text = "Номер Связи";
               lblNum2.Text = "Координаты";
               mode = 5;
               textBox2.Text = "";
               textBox3.Text = "";
               textBox2.ReadOnly = false;
               textBox3.ReadOnly = false;
               lbl_File.Visible = false;
               lbl_R.Text = "RAEM";
               columnHeader4.Text = "Num";
               columnHeader5.Text = "UBN";
               columnHeader6.Text = "QTH";
               columnHeader7.Text = "UBN";
               break;
            case 5:
               if (myLoc != null) {
                  // Takes the first four characters of myLoc, so once myLoc is set it must be at
                  // least four characters long.
                  for (var i = 0; i < 4; i++) { txNum_2_Fix = txNum_2_Fix + Convert.ToString(myLoc[i]); }
               }
               lblNum1.Text = "Номер Связи";
               lblNum2.Text = "QTH-Loc (4 знака)";
               mode = 6;
               textBox2.Text = "";
               textBox3.Text = "";
               textBox2.ReadOnly = false;
               textBox3.ReadOnly = false;
               lbl_File.Visible = false;
               lbl_R.Text = "Кубок РФ";
               columnHeader4.Text = "Num";
               columnHeader5.Text = "UBN";
               columnHeader6.Text = "LOC";
               columnHeader7.Text = "UBN";
               break;
            case 6:
               if (myLoc != null) { txNum_2_Fix = myLoc; }
               lblNum1.Text = "RST";
               lblNum2.Text = "QTH-Loc (6 знаков)";
               mode = 7;
               textBox2.Text = "599";
               textBox3.Text = "";
               textBox2.ReadOnly = true;
               textBox3.ReadOnly = false;
               lbl_File.Visible = false;
               lbl_R.Text = "EurAsia HF";
               columnHeader4.Text = "RST";
               columnHeader5.Text = "LOC";
               columnHeader6.Text = "UBN";
               columnHeader7.Text = "";
               break;
            case 7:
               lblNum1.Text = "Имя";
               lblNum2.Text = "Номер или Префикс";
               mode = 8;
               textBox2.Text = "";
               textBox3.Text = "";
               textBox2.ReadOnly = false;
               textBox3.ReadOnly = false;
               lbl_File.Visible = false;
               lbl_R.Text = "CWT";
               columnHeader4.Text = "Nаме";
               columnHeader5.Text = "UBN";
               columnHeader6.Text = "Pref";
               columnHeader7.Text = "UBN";
               break;
         }
         // Ends with the call box highlighted, focused and empty. An m outside 1 to 8 matches no
         // case and leaves mode unchanged, but the log is still cleared.
         textBoxCall_Focus();
         textBoxCall.Text = "";
      }
      //---------------------------------------------------------------------------------
      private void f1_Click(object sender, EventArgs e) {
         CQ();
      }

      private void F5_Click(object sender, EventArgs e) {
         _F5();
      }

      private void F10_Click(object sender, EventArgs e) {
         _F10();
      }

      private void f12ToolStripMenuItem_Click(object sender, EventArgs e) {
         // Reveals the current station's call in lblHelp. The next textBoxCall_Focus or draw puts
         // "F12" back.
         lblHelp.Text = rxCall;
      }
      //---------/

      private void upToolStripMenuItem_Click(object sender, EventArgs e) {
         // Ctrl+Up cycles the presets. From the start value 3 it goes to 1 and Master, then to 2
         // and Easy, then to 3 and Medium. The menu items below call the presets without changing
         // level, so the cycle resumes from the stored value.
         switch (level) {
            case 1:
               level = 2; levEasy();
               break;
            case 2:
               level = 3; levMedium();
               break;
            case 3:
               level = 1; levMaster();
               break;
         }
      }

      private void levEasy() {
         // lblHelp, the F12 hint, is shown only under Easy.
         lblHelp.Visible = true;
         // Each preset sets the bounds of the receive dot length in ms that rndCall feeds to
         // random.Next, together with the send dot length. Pitch and volume bounds are the same
         // for all three presets.
         rxDot_Min = 60; rxDot_Max = 90; txDot = 70;
         rxFreq_Max = 900; rxFreq_Min = 500; txFreq = 600;
         rxVol_Max = 32767; rxVol_Min = 10922;
         lbl_Lev.ForeColor = Color.Green; lbl_Lev.Text = "Новичок";
         speed = true;
         lblRnd.ForeColor = Color.Green; lblRnd.Text = "14 - 20";
      }

      private void levMedium() {
         lblHelp.Visible = false;
         speed = false; rxDot_Min = 35; rxDot_Max = 48; txDot = 40;
         rxFreq_Max = 900; rxFreq_Min = 500; txFreq = 600;
         rxVol_Max = 32767; rxVol_Min = 10922;
         lbl_Lev.ForeColor = Color.Blue; lbl_Lev.Text = "Любитель";
         speed = false;
         lblRnd.ForeColor = Color.Blue; lblRnd.Text = "25 - 35";
      }

      private void levMaster() {
         lblHelp.Visible = false;
         speed = false; rxDot_Min = 25; rxDot_Max = 40; txDot = 35;
         rxFreq_Max = 900; rxFreq_Min = 500; txFreq = 600;
         rxVol_Max = 32767; rxVol_Min = 10922;
         lbl_Lev.ForeColor = Color.Purple; lbl_Lev.Text = "Спортсмен";
         speed = false;
         lblRnd.ForeColor = Color.Purple; lblRnd.Text = "30 - 45";
      }

      private void нвичокToolStripMenuItem_Click(object sender, EventArgs e) { levEasy(); }

      private void любительToolStripMenuItem_Click(object sender, EventArgs e) { levMedium(); }

      private void СпортсменToolStripMenuItem_Click(object sender, EventArgs e) { levMaster(); }
      //------/
      private void россияToolStripMenuItem_Click(object sender, EventArgs e) {
         // Each warm-up source sets the label, the calling text and the call book, then calls
         // modes(1), which keeps that book.
         lbl_File.ForeColor = Color.Red;
         lbl_File.Text = "Россия";
         cq = "WSEM ";
         loadFile("Data/Russia");
         modes(1);
      }

      private void европаToolStripMenuItem_Click(object sender, EventArgs e) {
         lbl_File.ForeColor = Color.Blue;
         lbl_File.Text = "Европа";
         cq = "CQ ";
         loadFile("Data/Europe");
         modes(1);
      }

      private void весьМирToolStripMenuItem_Click(object sender, EventArgs e) {
         lbl_File.ForeColor = Color.Black;
         lbl_File.Text = "Весь Мир";
         cq = "CQ ";
         loadFile("Data/All");
         modes(1);
      }

      private void userToolStripMenuItem_Click(object sender, EventArgs e) {
         lbl_File.ForeColor = Color.Green;
         lbl_File.Text = "Пользовательский";
         cq = "CQ ";
         loadFile("User.txt");
         modes(1);
      }

      private void CQmToolStripMenuItem_Click(object sender, EventArgs e) { modes(2); }

      private void rDXCToolStripMenuItem_Click(object sender, EventArgs e) { modes(3); }

      private void россияToolStripMenuItem1_Click(object sender, EventArgs e) {
         // The book is loaded before modes(4), because modes(4) does not load one.
         loadFile("Data/rdacru");
         lbl_File.ForeColor = Color.Red;
         lbl_File.Text = "Россия";
         modes(4);
      }

      private void весьМирToolStripMenuItem1_Click(object sender, EventArgs e) {
         loadFile("Data/rdacall");
         lbl_File.ForeColor = Color.Black;
         lbl_File.Text = "Весь Мир";
         modes(4);
      }

      private void rAEMToolStripMenuItem_Click(object sender, EventArgs e) {
         loadFile("Data/raem");
         // cq is set here because modes 5 to 8 do not set it.
         cq = "TEST ";
         modes(5);
      }

      private void rFCupToolStripMenuItem_Click(object sender, EventArgs e) {
         loadFile("Data/rfcup");
         cq = "WSEM ";
         modes(6);
      }

      private void eURASIAHFCHAMPToolStripMenuItem_Click(object sender, EventArgs e) {
         loadFile("Data/euasc");
         cq = "TEST ";
         modes(7);
      }

      private void cWTМиниТестToolStripMenuItem_Click(object sender, EventArgs e) {
         loadFile("Data/cwt");
         cq = "CQ CWT ";
         modes(8);
      }

      private void radioRnd_CheckedChanged(object sender, EventArgs e) {
         // Random shows the range label and hides the fixed speed list; radioFix does the reverse.
         lblRnd.Visible = true;
         comboBoxRx.Visible = false;
         textBoxCall.Focus();
      }

      private void radioFix_CheckedChanged(object sender, EventArgs e) {
         lblRnd.Visible = false;
         comboBoxRx.Visible = true;
         comboBoxRx.Focus();
         textBoxCall.Focus();
      }

      private void toolStripMenuItem1_Click(object sender, EventArgs e) {
         // mode is saved before the modal about dialog opens and written back after it closes.
         var _mode = mode;
         using (var about = new abtForm()) {
            about.ShowDialog();
         }
         mode = _mode;
      }

      private void mainForm_Activated(object sender, EventArgs e) {
         // Focusing each control in turn ends on the call box, so keyboard input goes there
         // whenever the form is activated.
         comboBoxRx.Focus();
         comboBoxTone.Focus();
         comboBoxNoise.Focus();
         textBoxCall.Focus();
      }

      private void выходToolStripMenuItem_Click(object sender, EventArgs e) {
         // The player is stopped before the application exits. FormClosed also stops it when the
         // window is closed.
         axWindowsMediaPlayer1.Ctlcontrols.stop();
         Application.Exit();
      }

      private void mainForm_FormClosed(object sender, FormClosedEventArgs e) {
         axWindowsMediaPlayer1.Ctlcontrols.stop();
      }

      private void btnDebug_Click(object sender, EventArgs e) {

      }

      /// <summary>
      /// Managed components are released only when disposing, and base.Dispose runs in finally so
      /// it still runs if that step throws.
      /// </summary>
      protected override void Dispose(bool disposing) {
         if (disposing) {
            try {
               this.disposeComponents();
            }
            finally {
               base.Dispose(true);
            }
         }
         else base.Dispose(false);
      }
      /// <summary>
      /// Parameterless delegate types for Invoke; all three focus methods use dTextBox3.
      /// </summary>
      private delegate void dTextBox2();
      private delegate void dTextBox3();
      private delegate void dTextBoxCall();

   }
}
