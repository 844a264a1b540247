namespace Mars.inPhoto.Core
{
  /// <summary>
  /// Joins a module's classes when it starts.
  /// </summary>
  public interface IBootstrapper
  {
    void Run(string[] args);
  }

  public class Application
  {
    public void Run<TBootstrapper>(string[] args) where TBootstrapper : IBootstrapper, new()
    {
      new TBootstrapper().Run(args);
    }
  }
}
