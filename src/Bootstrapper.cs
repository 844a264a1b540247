using Mars.Common.Profiles;
using Mars.inPhoto.Core;

namespace Mars.inPhoto.GroupCapture.Gui
{
  /// <summary>
  /// Registers the module's settings with the profiles.
  /// </summary>
  public class Bootstrapper : IBootstrapper
  {
    public void Run(string[] args)
    {
      ProfileManager.Register(new GroupCaptureModuleAppSettings());
    }
  }
}
