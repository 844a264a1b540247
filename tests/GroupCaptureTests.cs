/*
 * Drives the GroupCapture module's settings and ProfileManager through xUnit. The program's entry
 * point runs once for the class, and each test then gets a fresh temporary settings folder. The
 * tests check defaults, the file format, saving and loading profiles, and the callbacks raised.
 */
using System;
using System.Configuration;
using System.IO;
using System.Windows;
using Mars.Common.Profiles;
using Mars.inPhoto.GroupCapture.Gui;
using Xunit;
using Size = System.Drawing.Size;

namespace GroupCapture.Tests
{
  /// <summary>
  /// The settings and the profiles are static, so every test stays in this one class.
  /// </summary>
  public class GroupCaptureTests
  {
    /// <summary>
    /// A static constructor runs once, before the first test, so the entry point is not run again
    /// for each test.
    /// </summary>
    static GroupCaptureTests()
    {
      Program.Main(new string[0]);
    }

    private readonly ApplicationSettingsBase settings = new GroupCaptureModuleAppSettings().ModuleSettings;

    public GroupCaptureTests()
    {
      // FileOf reads this static field on every call, so pointing it at a new empty folder keeps
      // files from earlier tests out. Reload then drops cached values, so reads start from the
      // defaults.
      CoreSettingsProvider.SettingsFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
      settings.Reload();
    }

    [Fact]
    public void StartRegistersTheModuleWithTheProfiles()
    {
      var saving = false;
      string updated = null;
      // These events are static, so handlers from earlier tests stay attached, though each writes
      // only to its own captured locals.
      GroupCaptureModuleAppSettings.ProfileSaving += (s, e) => saving = true;
      GroupCaptureModuleAppSettings.ProfileUpdated += (s, e) => updated = e.Data;

      ProfileManager.Save("start");

      Assert.True(saving);
      Assert.Equal("start", updated);
    }

    [Fact]
    public void SettingsKeepTheirDefaultsAndAreSavedAndReadBack()
    {
      Assert.Equal(true, settings["EnableSnapshots"]);
      Assert.Equal(new Size(0, 0), settings["SnapshotSize"]);
      Assert.Equal(new System.Windows.Size(0, 0), settings["ViewerWindowSize"]);
      Assert.Equal(new Point(0, 0), settings["ViewerWindowLocation"]);
      Assert.Equal(WindowState.Maximized, settings["ViewerWindowState"]);

      settings["SnapshotSize"] = new Size(640, 480);
      settings["ViewerWindowLocation"] = new Point(10.5, 20);
      settings["ViewerWindowState"] = WindowState.Minimized;
      settings.Save();
      settings.Reload();

      Assert.Equal(new Size(640, 480), settings["SnapshotSize"]);
      Assert.Equal(new Point(10.5, 20), settings["ViewerWindowLocation"]);
      Assert.Equal(WindowState.Minimized, settings["ViewerWindowState"]);
      Assert.Equal(true, settings["EnableSnapshots"]);
      // The file holds one Name=value line per setting, with the value from System.Drawing.Size's
      // invariant converter.
      Assert.Contains("SnapshotSize=640, 480", File.ReadAllLines(Path.Combine(CoreSettingsProvider.SettingsFolder, "GroupCapture.config")));
    }

    [Fact]
    public void ProfileIsSavedAndSwitchedBack()
    {
      string changed = null;
      var modified = 0;
      GroupCaptureModuleAppSettings.ProfileChanged += (s, e) => changed = e.Data;
      GroupCaptureModuleAppSettings.LatestProfileModified += (s, e) => modified++;
      settings["EnableSnapshots"] = false;
      settings["ViewerWindowSize"] = new System.Windows.Size(800, 600);
      // Each set of a profiled setting raises the handler from Register once, so two sets give 2.
      Assert.Equal(2, modified);
      ProfileManager.Save("studio");

      settings["EnableSnapshots"] = true;
      settings["ViewerWindowSize"] = new System.Windows.Size(1, 1);
      // This writes 1,1 to the module file, so only Load's merge of the profile file can bring
      // back 800,600.
      settings.Save();
      modified = 0;
      ProfileManager.Load("studio");

      Assert.Equal("studio", changed);
      // Load rewrites the file and reloads instead of setting values, so no modification is
      // reported.
      Assert.Equal(0, modified);
      Assert.Equal(false, settings["EnableSnapshots"]);
      Assert.Equal(new System.Windows.Size(800, 600), settings["ViewerWindowSize"]);
      Assert.Contains("ViewerWindowSize=800,600", File.ReadAllLines(Path.Combine(CoreSettingsProvider.SettingsFolder, "GroupCapture.config")));
    }

    [Fact]
    public void LoadingAProfileNeverSavedThrowsAndChangesNothing()
    {
      string changed = null;
      GroupCaptureModuleAppSettings.ProfileChanged += (s, e) => changed = e.Data;
      settings["EnableSnapshots"] = false;

      var error = Assert.Throws<ArgumentException>(() => ProfileManager.Load("missing"));

      Assert.Contains("missing", error.Message);
      Assert.Null(changed);
      // Load threw before reaching Reload, so the unsaved false is still held in memory.
      Assert.Equal(false, settings["EnableSnapshots"]);
    }
  }
}
