/*
 * Describes the group capture module's settings to the profile system: a fixed module id, the
 * generated Settings.Default store, and five settings registered as one single-file group. Its
 * callback properties return lambdas that re-raise profile notifications as static events, so
 * listeners subscribe once whichever instance fires.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Mars.Common.Profiles;
using Mars.Common.Tools;

namespace Mars.inPhoto.GroupCapture.Gui
{
  public class GroupCaptureModuleAppSettings : ModuleAppSettings
  {
    public const string GroupCaptureModuleId = "GroupCapture";

    public GroupCaptureModuleAppSettings()
    {
      // The selectors name the properties through expressions rather than string literals, so
      // renaming a setting keeps this list in step.
      var names =
                PropertiesFor<Properties.Settings>().Property(_ => _.EnableSnapshots)
                .Property(_ => _.SnapshotSize)
                .Property(_ => _.ViewerWindowSize)
                .Property(_ => _.ViewerWindowState)
                .Property(_ => _.ViewerWindowLocation)
                .GetNames();
      AddConfigSettings(names, SettingsType.SingleFile);
    }

    public override string ModuleId
    {
      get
      {
        return GroupCaptureModuleId;
      }
    }

    public override System.Configuration.ApplicationSettingsBase ModuleSettings
    {
      get
      {
        return Properties.Settings.Default;
      }
    }

    /// <summary>
    /// Each event starts with an empty handler, so raising it with no subscribers does not throw.
    /// </summary>
    public static event EventHandler<EventArgs<string>> ProfileChanged = (s, e) => { };
    public static event EventHandler<EventArgs<string>> ProfileUpdated = (s, e) => { };
    public static event EventHandler ProfileSaving = (s, e) => { };
    public static event EventHandler LatestProfileModified = (s, e) => { };

    public override Action<string> ProfileChangedCallback
    {
      get
      {
        // The lambda captures this, so handlers receive the settings instance as sender and the
        // profile name in Data.
        return (name) => ProfileChanged(this, new EventArgs<string> { Data = name });
      }
    }

    public override Action<string> ProfileUpdatedCallback
    {
      get
      {
        return (name) => ProfileUpdated(this, new EventArgs<string> { Data = name });
      }
    }

    public override Action ProfileSavingCallback
    {
      get { return () => ProfileSaving(this, EventArgs.Empty); }
    }


    public override Action LatestProfileModifiedCallback
    {
      get { return () => LatestProfileModified(this, EventArgs.Empty); }
    }
  }
}
