/*
 * Ties the shared Tool base to ToolType.BarrelMill; each constructor only forwards to the base,
 * and the class adds no state of its own.
 */
using Dorriria.Database;
using Dorriria.Database.Types;

namespace Dorriria.Tools
{
  public sealed class BarrelMillTool : Tool
  {
    /// <summary>
    /// Passes the nine arguments through unchanged and in order, with ToolType.BarrelMill appended
    /// as the last base argument.
    /// </summary>
    public BarrelMillTool(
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
      : base(Diameter, CornerRadius, Number, LengthOffset, DiameterOffset, Length, FluteLength, ShoulderLength, Name, ToolType.BarrelMill)
    {
    }
    
    public BarrelMillTool()
      : base(ToolType.BarrelMill)
    {
    }

    internal BarrelMillTool(int ID)
      : base(ID)
    {
    }
  }
}
