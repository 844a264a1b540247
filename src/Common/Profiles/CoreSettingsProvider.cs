using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Linq;

namespace Mars.Common.Profiles
{
  /// <summary>
  /// Keeps a module's settings in one file, named after the module id, in the settings folder:
  /// one "Name=value" a line, the value in the invariant form of its type's converter.
  /// </summary>
  public class CoreSettingsProvider : SettingsProvider
  {
    /// <summary>
    /// The folder of every module's settings and profiles.
    /// </summary>
    public static string SettingsFolder = Path.Combine(
      Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Mars", "Settings");

    private readonly string moduleId;

    public CoreSettingsProvider(string moduleId)
    {
      this.moduleId = moduleId;
    }

    public override string ApplicationName { get; set; }

    public override void Initialize(string name, NameValueCollection config)
    {
      base.Initialize(moduleId, config);
    }

    public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection collection)
    {
      var stored = Read(FileOf(moduleId, null));
      var values = new SettingsPropertyValueCollection();
      foreach (SettingsProperty property in collection)
      {
        var value = new SettingsPropertyValue(property);
        string text;
        if (stored.TryGetValue(property.Name, out text))
        {
          value.PropertyValue = TypeDescriptor.GetConverter(property.PropertyType).ConvertFromInvariantString(text);
        }
        values.Add(value);
      }
      return values;
    }

    public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection collection)
    {
      var path = FileOf(moduleId, null);
      var stored = Read(path);
      foreach (SettingsPropertyValue value in collection)
      {
        stored[value.Name] = ToText(value.Property, value.PropertyValue);
      }
      Write(path, stored);
    }

    internal static string ToText(SettingsProperty property, object value)
    {
      return TypeDescriptor.GetConverter(property.PropertyType).ConvertToInvariantString(value);
    }

    /// <summary>
    /// The module's settings file, or with a profile name the file of that profile for the module.
    /// </summary>
    internal static string FileOf(string moduleId, string profile)
    {
      var folder = profile == null ? SettingsFolder : Path.Combine(SettingsFolder, "Profiles", profile);
      return Path.Combine(folder, moduleId + ".config");
    }

    internal static Dictionary<string, string> Read(string path)
    {
      if (!File.Exists(path))
      {
        return new Dictionary<string, string>();
      }
      return File.ReadAllLines(path).Select(line => line.Split(new[] { '=' }, 2)).ToDictionary(pair => pair[0], pair => pair[1]);
    }

    internal static void Write(string path, IDictionary<string, string> settings)
    {
      Directory.CreateDirectory(Path.GetDirectoryName(path));
      File.WriteAllLines(path, settings.Select(pair => pair.Key + "=" + pair.Value));
    }
  }
}
