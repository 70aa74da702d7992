// Stand-in for the Windows Media Player ActiveX control, which Mono cannot host. It holds only
// the members that mainForm calls and hands the sound on to System.Media.SoundPlayer: URL is the
// file, play() plays it (looping while loop mode is on) and stop() stops it. As the control does,
// play() while the sound plays goes on with it: under Mono a second PlayLooping of one SoundPlayer
// runs a second loop on its one ALSA device and aborts the program, and a loop ends only after its
// current pass, so each play() after a stop() has a SoundPlayer of its own.
using System.ComponentModel;
using System.Media;
using System.Windows.Forms;

namespace AxWMPLib {
   public class AxWindowsMediaPlayer : Control, ISupportInitialize {
      private SoundPlayer player;
      private bool loop;

      public AxWindowsMediaPlayer() {
         Ctlcontrols = new WMPControls(this);
         settings = new WMPSettings(this);
      }

      public AxHost.State OcxState { get; set; }
      public WMPControls Ctlcontrols { get; private set; }
      public WMPSettings settings { get; private set; }

      public string URL { get; set; }

      public void BeginInit() { }

      public void EndInit() { }

      public class WMPControls {
         private AxWindowsMediaPlayer owner;

         public WMPControls(AxWindowsMediaPlayer owner) { this.owner = owner; }

         public void play() {
            if (owner.player != null) return;
            owner.player = new SoundPlayer(owner.URL);
            if (owner.loop) owner.player.PlayLooping();
            else owner.player.Play();
         }

         public void stop() {
            if (owner.player != null) owner.player.Stop();
            owner.player = null;
         }
      }

      public class WMPSettings {
         private AxWindowsMediaPlayer owner;

         public WMPSettings(AxWindowsMediaPlayer owner) { this.owner = owner; }

         public void setMode(string mode, bool on) {
            if (mode == "loop") owner.loop = on;
         }
      }
   }
}
