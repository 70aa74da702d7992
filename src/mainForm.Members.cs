using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace CWContestRunner {
   public partial class mainForm {
      // Each character that can be keyed, and its Morse code at the same index.
      string morseChar = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ/?";
      string[] morseCode = {
         "-----", ".----", "..---", "...--", "....-", ".....", "-....", "--...", "---..", "----.",
         ".-", "-...", "-.-.", "-..", ".", "..-.", "--.", "....", "..", ".---", "-.-", ".-..", "--",
         "-.", "---", ".--.", "--.-", ".-.", "...", "-", "..-", "...-", ".--", "-..-", "-.--", "--..",
         "-..-.", "..--.." };
      const int sampleRate = 8000;
      //------------------------------------------------------------------------------

      /// <summary>
      /// F1, and Enter on the empty call box. A new station is drawn on the UI thread, then the
      /// operator keys his CQ and the station answers with its call.
      /// </summary>
      private void CQ() {
         rndCall();
         string cqText = cq + myCall;
         Thread txThread = new Thread(() => {
            key(cqText, txDot, txFreq, txVol, txFront);
            rx();
         });
         this.txThread = txThread;
         txThread.Start();
      }

      /// The station keys its call; rx() runs this on rxThread.
      private void cq_Call() {
         rxKey(rxCall);
      }

      /// The operator keys character i of the call that was sent.
      private void txSymbol(int i) {
         key(Convert.ToString(txCall[i]), txDot, txFreq, txVol, txFront);
      }

      /// <summary>
      /// Runs on txThread after the typed call was keyed. The right call completes a warm-up
      /// contact, or in a contest mode brings the two exchanges and moves to the first writable
      /// exchange box. A wrong call sets the error flag, and the station keys its call again.
      /// </summary>
      private void check() {
         if (txCall == rxCall) {
            if (mode == 1) {
               this.Invoke(new dTextBoxCall(end_Enter));
               endQSO();
            }
            else {
               key(txExchange(), txDot, txFreq, txVol, txFront);
               rxKey(rxExchange());
               this.Invoke(new dTextBox2(() => _space(1)));
            }
         }
         else {
            qsoErr = true;
            cq_Call();
         }
      }

      /// Logs the contact, clears the error flag and returns to the call box.
      private void endQSO() {
         if (textBox3.InvokeRequired) {
            this.Invoke(new dTextBoxCall(endQSO));
         }
         else {
            _endQSO();
            qsoErr = false;
            textBoxCall_Focus();
         }
      }

      /// <summary>
      /// Mono registers no ShortcutKeys that the designer sets after Items.AddRange inside
      /// SuspendLayout, so the form hands a key to the item of the bottom menu that has it.
      /// </summary>
      protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
         foreach (ToolStripMenuItem item in menuStrip.Items) {
            if (item.ShortcutKeys == keyData) {
               item.PerformClick();
               return true;
            }
         }
         return base.ProcessCmdKey(ref msg, keyData);
      }

      private void _F5() {
         rx();
      }

      private void _F10() {
         Thread rxThread = new Thread(() => rxKey(rxExchange()));
         this.rxThread = rxThread;
         rxThread.Start();
      }

      /// <summary>
      /// The operator's exchange in the current mode. "5NN" is RST 599, and the serial is keyed
      /// in cut numbers.
      /// </summary>
      private string txExchange() {
         txNum_1_Str_TN = num_09(txNum_1);
         txNum_2_Str = txNum_2_Fix;
         switch (mode - 1) {
            case 1:
               return "5NN " + txNum_1_Str_TN;
            case 4:
            case 5:
               return txNum_1_Str_TN + " " + txNum_2_Str;
            case 7:
               return txNum_1_Fix + " " + txNum_2_Str;
            default:
               // R-DX-C, RDA-C and EurAsia HF: RST and the fixed second value.
               return "5NN " + txNum_2_Str;
         }
      }

      /// The station's exchange in the current mode; warm-up has none, so it is the call.
      private string rxExchange() {
         switch (mode - 1) {
            case 0:
               return rxCall;
            case 1:
               return "5NN " + rxNum_1_Str_TN;
            case 2:
            case 3:
               if (rxNum_1_Num) return "5NN " + rxNum_1_Str_TN;
               return "5NN " + rxNum_1_Str;
            case 4:
            case 5:
               return rxNum_1_Str_TN + " " + rxNum_2_Str;
            case 6:
               return "5NN " + rxNum_2_Str;
            default:
               return rxNum_1_Str + " " + rxNum_2_Str;
         }
      }

      /// The station keys a text with its own pitch, speed, volume and front, with the air noise on.
      private void rxKey(string text) {
         this.Invoke(new Action<bool>(airNoise), true);
         key(text, rxDot, rxFreq, rxVol, rxFront);
      }

      /// <summary>
      /// Keys a text as Morse into a 16-bit mono WAV in memory and plays it to the end. dot is the
      /// dot length in ms, freq the pitch in Hz, vol the peak of a sample and front the rise and
      /// fall of each element in ms. A dot is 1 unit, a dash 3, the gap inside a letter 1, after
      /// a letter 3 and a space 7. Characters without a code are passed over, and null keys nothing.
      /// </summary>
      private void key(string text, int dot, int freq, short vol, int front) {
         int unit = sampleRate * dot / 1000, edge = sampleRate * front / 1000;
         var samples = new BinaryWriter(new MemoryStream());
         foreach (char symb in text ?? "") {
            int k = morseChar.IndexOf(char.ToUpperInvariant(symb));
            if (symb == ' ') element(samples, 4 * unit, 0, 0, 0);
            if (k < 0) continue;
            foreach (char el in morseCode[k]) {
               if (el == '-') element(samples, 3 * unit, freq, vol, edge);
               else element(samples, unit, freq, vol, edge);
               element(samples, unit, 0, 0, 0);
            }
            element(samples, 2 * unit, 0, 0, 0);
         }
         int size = (int)samples.BaseStream.Length;
         var wav = new MemoryStream();
         var head = new BinaryWriter(wav);
         head.Write("RIFF".ToCharArray()); head.Write(36 + size); head.Write("WAVEfmt ".ToCharArray());
         head.Write(16); head.Write((short)1); head.Write((short)1);
         head.Write(sampleRate); head.Write(2 * sampleRate); head.Write((short)2); head.Write((short)16);
         head.Write("data".ToCharArray()); head.Write(size);
         ((MemoryStream)samples.BaseStream).WriteTo(wav);
         wav.Position = 0;
         using (var player = new System.Media.SoundPlayer(wav)) {
            player.PlaySync();
         }
      }

      /// One element of length samples: a tone that rises and falls over edge samples, or silence.
      private void element(BinaryWriter samples, int length, int freq, short vol, int edge) {
         if (edge > length / 2) edge = length / 2;
         for (var n = 0; n < length; n++) {
            double a = vol;
            if (n < edge) a = a * n / edge;
            else if (length - n < edge) a = a * (length - n) / edge;
            samples.Write((short)(a * Math.Sin(2 * Math.PI * freq * n / sampleRate)));
         }
      }
      //------------------------------------------------------------------------
      private void toolStripTextBox1_KeyPress(object sender, KeyPressEventArgs e) {
         if (e.KeyChar == '\r') {
            myCall = toolStripTextBox1.Text;
            setting(checkBoxCall, e);
         }
      }

      private void toolStripTextBox2_KeyPress(object sender, KeyPressEventArgs e) {
         if (e.KeyChar == '\r') {
            myQTH = toolStripTextBox2.Text;
            setting(checkBoxQTH, e);
         }
      }

      private void toolStripTextBox3_KeyPress(object sender, KeyPressEventArgs e) {
         if (e.KeyChar == '\r') {
            myLoc = toolStripTextBox3.Text;
            setting(checkBoxLoc, e);
         }
      }

      private void toolStripTextBox4_KeyPress(object sender, KeyPressEventArgs e) {
         if (e.KeyChar == '\r') {
            myRDA = toolStripTextBox4.Text;
            setting(checkBoxRDA, e);
         }
      }

      /// <summary>
      /// Under Mono a drop-down menu takes Enter for itself, and its text box gets no KeyPress for
      /// it, only the KeyUp: Enter is handed on to the box's KeyPress here (on Windows the value is
      /// then set twice).
      /// </summary>
      private void toolStripTextBox_KeyUp(object sender, KeyEventArgs e) {
         if (e.KeyCode != Keys.Enter) return;
         var enter = new KeyPressEventArgs('\r');
         if (sender == toolStripTextBox1) toolStripTextBox1_KeyPress(sender, enter);
         if (sender == toolStripTextBox2) toolStripTextBox2_KeyPress(sender, enter);
         if (sender == toolStripTextBox3) toolStripTextBox3_KeyPress(sender, enter);
         if (sender == toolStripTextBox4) toolStripTextBox4_KeyPress(sender, enter);
      }

      /// Enter in a settings box: its tick box shows that the value is set, and typing returns to
      /// the call box.
      private void setting(CheckBox box, KeyPressEventArgs e) {
         box.Checked = true;
         e.Handled = true;
         textBoxCall.Focus();
      }

      private void cbTone_SelectedIndexChanged(object sender, EventArgs e) {
         txFreq = Convert.ToInt32(comboBoxTone.SelectedItem);
         textBoxCall.Focus();
      }

      private void comboBoxRx_SelectedIndexChanged(object sender, EventArgs e) {
         // The list is in words a minute; rxFix is the dot length in ms.
         rxFix = 1200 / Convert.ToInt32(comboBoxRx.SelectedItem);
         textBoxCall.Focus();
      }
   }
}
