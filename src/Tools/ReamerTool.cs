/*
 * Ties the shared Tool base to ToolType.Reamer; the class holds no state and only forwards its
 * constructors to the base.
 */
using Dorriria.Database;
using Dorriria.Database.Types;

namespace Dorriria.Tools
{
  public sealed class ReamerTool : Tool
  {
    /// <summary>
    /// Passes all arguments through in order, then ToolType.Reamer as the final base argument.
    /// </summary>
    public ReamerTool(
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
      : base(Diameter, CornerRadius, Number, LengthOffset, DiameterOffset, Length, FluteLength, ShoulderLength, Name, ToolType.Reamer)
    {
    }
    
    public ReamerTool()
      : base(ToolType.Reamer)
    {
    }

    internal ReamerTool(int ID)
      : base(ID)
    {
    }
  }
}
