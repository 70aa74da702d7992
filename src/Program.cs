using System;
using System.Windows.Forms;

namespace CWContestRunner {
   static class Program {
      /// The program's start: the main window runs until it is closed.
      [STAThread]
      static void Main() {
         Application.Run(new mainForm());
      }
   }
}
