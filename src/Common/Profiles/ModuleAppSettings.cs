using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq.Expressions;

namespace Mars.Common.Profiles
{
  /// <summary>
  /// Where the settings that profiles store are kept: SingleFile is the module's one file of
  /// CoreSettingsProvider.
  /// </summary>
  public enum SettingsType
  {
    SingleFile
  }

  /// <summary>
  /// A module's settings as the profiles see them: which of them a profile stores, and the
  /// callbacks by which the module hears of its profiles.
  /// </summary>
  public abstract class ModuleAppSettings
  {
    private readonly List<string> configSettings = new List<string>();

    public abstract string ModuleId { get; }

    public abstract ApplicationSettingsBase ModuleSettings { get; }

    public abstract Action<string> ProfileChangedCallback { get; }

    public abstract Action<string> ProfileUpdatedCallback { get; }

    public abstract Action ProfileSavingCallback { get; }

    public abstract Action LatestProfileModifiedCallback { get; }

    /// <summary>
    /// The names of the settings that profiles store.
    /// </summary>
    public IList<string> ConfigSettings
    {
      get { return configSettings; }
    }

    protected PropertyNames<T> PropertiesFor<T>()
    {
      return new PropertyNames<T>();
    }

    protected void AddConfigSettings(IEnumerable<string> names, SettingsType settingsType)
    {
      configSettings.AddRange(names);
    }
  }

  /// <summary>
  /// Collects property names from lambdas, so that a renamed property leaves no stale name.
  /// </summary>
  public class PropertyNames<T>
  {
    private readonly List<string> names = new List<string>();

    public PropertyNames<T> Property<TValue>(Expression<Func<T, TValue>> property)
    {
      names.Add(((MemberExpression)property.Body).Member.Name);
      return this;
    }

    public IEnumerable<string> GetNames()
    {
      return names;
    }
  }
}
