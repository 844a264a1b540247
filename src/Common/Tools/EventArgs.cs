using System;

namespace Mars.Common.Tools
{
  /// <summary>
  /// Event data that carries a single value.
  /// </summary>
  public class EventArgs<T> : EventArgs
  {
    public T Data { get; set; }
  }
}
