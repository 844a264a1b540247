// Stand-in for WPF's System.Windows.WindowState (PresentationFramework), which Mono lacks.
namespace System.Windows
{
  public enum WindowState
  {
    Normal,
    Minimized,
    Maximized
  }
}
