/*
 * Copies each registered module's profiled settings, those named in ConfigSettings, between its
 * own settings file and a per-profile file. Save lets each module prepare, saves its live
 * settings, and writes only those names to the profile file. Load merges that file over the module
 * file and reloads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Mars.Common.Profiles
{
  /// <summary>
  /// Saves the registered modules' profile settings under a profile name and switches back to them.
  /// </summary>
  public static class ProfileManager
  {
    private static readonly List<ModuleAppSettings> modules = new List<ModuleAppSettings>();

    public static void Register(ModuleAppSettings module)
    {
      modules.Add(module);
      module.ModuleSettings.SettingChanging += (sender, e) =>
      {
        if (module.ConfigSettings.Contains(e.SettingName))
        {
          module.LatestProfileModifiedCallback();
        }
      };
    }

    public static void Save(string profile)
    {
      foreach (var module in modules)
      {
        // Runs before settings.Save, so any values a module pushes in here reach both the module
        // file and the profile file.
        module.ProfileSavingCallback();
        var settings = module.ModuleSettings;
        settings.Save();
        CoreSettingsProvider.Write(CoreSettingsProvider.FileOf(module.ModuleId, profile), module.ConfigSettings.ToDictionary(
          name => name, name => CoreSettingsProvider.ToText(settings.Properties[name], settings[name])));
        module.ProfileUpdatedCallback(profile);
      }
    }

    public static void Load(string profile)
    {
      // Every module's profile file is checked before any module file is written, so a missing
      // profile throws with nothing changed.
      if (modules.Any(module => !File.Exists(CoreSettingsProvider.FileOf(module.ModuleId, profile))))
      {
        throw new ArgumentException("No profile named '" + profile + "' was saved.", "profile");
      }
      foreach (var module in modules)
      {
        var path = CoreSettingsProvider.FileOf(module.ModuleId, null);
        var settings = CoreSettingsProvider.Read(path);
        foreach (var pair in CoreSettingsProvider.Read(CoreSettingsProvider.FileOf(module.ModuleId, profile)))
        {
          settings[pair.Key] = pair.Value;
        }
        CoreSettingsProvider.Write(path, settings);
        // This drops unsaved in-memory values. The merge went to the file rather than through the
        // indexer, so the SettingChanging handler from Register is not involved.
        module.ModuleSettings.Reload();
        module.ProfileChangedCallback(profile);
      }
    }
  }
}
