/*
 * Ties the shared Tool base to ToolType.CounterSink; the class stores nothing itself, and its
 * constructors only forward to the base.
 */
using Dorriria.Database;
using Dorriria.Database.Types;

namespace Dorriria.Tools
{
  public sealed class CounterSinkTool : Tool
  {
    /// <summary>
    /// Forwards the nine values unchanged and appends ToolType.CounterSink, so the caller cannot
    /// choose a different type.
    /// </summary>
    public CounterSinkTool(
      double Diameter,
      double CornerRadius,
      int    Number,
      int    LengthOffset,
      int    DiameterOffset,
      double Length,
      double FluteLength,
      double ShoulderLength,
      string Name
    )
      : base(Diameter, CornerRadius, Number, LengthOffset, DiameterOffset, Length, FluteLength, ShoulderLength, Name, ToolType.CounterSink)
    {
    }
    
    public CounterSinkTool()
      : base(ToolType.CounterSink)
    {
    }

    internal CounterSinkTool(int ID)
      : base(ID)
    {
    }
  }
}
