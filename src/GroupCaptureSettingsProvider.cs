/*
 * Binds the core settings provider to this module through the shared module id constant.
 */
using Mars.Common.Profiles;

namespace Mars.inPhoto.GroupCapture.Gui
{
  public class GroupCaptureSettingsProvider : CoreSettingsProvider
  {
    public GroupCaptureSettingsProvider() : base(GroupCaptureModuleAppSettings.GroupCaptureModuleId) { }
  }
}
