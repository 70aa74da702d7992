// Stand-in for the Windows Media Player ActiveX control, which Mono cannot host. It holds only
// the members that mainForm calls and hands the sound on to System.Media.SoundPlayer: URL is the
// file, play() plays it (looping while loop mode is on) and stop() stops it.
using System.ComponentModel;
using System.Media;
using System.Windows.Forms;

namespace AxWMPLib {
   public class AxWindowsMediaPlayer : Control, ISupportInitialize {
      private SoundPlayer player = new SoundPlayer();
      private bool loop;

      public AxWindowsMediaPlayer() {
         Ctlcontrols = new WMPControls(this);
         settings = new WMPSettings(this);
      }

      public AxHost.State OcxState { get; set; }
      public WMPControls Ctlcontrols { get; private set; }
      public WMPSettings settings { get; private set; }

      public string URL {
         get { return player.SoundLocation; }
         set { player.SoundLocation = value; }
      }

      public void BeginInit() { }

      public void EndInit() { }

      public class WMPControls {
         private AxWindowsMediaPlayer owner;

         public WMPControls(AxWindowsMediaPlayer owner) { this.owner = owner; }

         public void play() {
            if (owner.loop) owner.player.PlayLooping();
            else owner.player.Play();
         }

         public void stop() { owner.player.Stop(); }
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
