/*
 * Ties the shared Tool base to ToolType.Bore; every constructor forwards straight to the base, and
 * the class adds no fields.
 */
using Dorriria.Database;
using Dorriria.Database.Types;

namespace Dorriria.Tools
{
  public sealed class BoreTool : Tool
  {
    public BoreTool(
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
      : base(Diameter, CornerRadius, Number, LengthOffset, DiameterOffset, Length, FluteLength, ShoulderLength, Name, ToolType.Bore)
    {
    }
    
    public BoreTool()
      : base(ToolType.Bore)
    {
    }

    /// <summary>
    /// Hands only the ID to the base, so this path supplies no tool type of its own.
    /// </summary>
    internal BoreTool(int ID)
      : base(ID)
    {
    }
  }
}
