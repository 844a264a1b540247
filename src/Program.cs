/*
 * Entry point that starts the application with the Bootstrapper on an STA thread.
 */
using Mars.inPhoto.Core;

namespace Mars.inPhoto.GroupCapture.Gui
{
  public class Program
  {
    [System.STAThread]
    public static void Main(string[] args)
    {
      new Application().Run<Bootstrapper>(args);
    }
  }
}
