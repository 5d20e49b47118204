/*
 * Ties the shared Tool base to ToolType.CounterBore; the class adds no fields, and all three
 * constructors simply delegate to the base.
 */
using Dorriria.Database;
using Dorriria.Database.Types;

namespace Dorriria.Tools
{
  public sealed class CounterBoreTool : Tool
  {
    public CounterBoreTool(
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
      : base(Diameter, CornerRadius, Number, LengthOffset, DiameterOffset, Length, FluteLength, ShoulderLength, Name, ToolType.CounterBore)
    {
    }
    
    public CounterBoreTool()
      : base(ToolType.CounterBore)
    {
    }

    /// <summary>
    /// Unlike the public constructors, this one passes only the ID and names no tool type.
    /// </summary>
    internal CounterBoreTool(int ID)
      : base(ID)
    {
    }
  }
}
