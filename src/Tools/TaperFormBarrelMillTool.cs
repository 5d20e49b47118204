/*
 * Ties the shared Tool base to ToolType.TaperFormBarrelMill; the class holds no fields, and all
 * three constructors delegate directly to the base.
 */
using Dorriria.Database;
using Dorriria.Database.Types;

namespace Dorriria.Tools
{
  public sealed class TaperFormBarrelMillTool : Tool
  {
    /// <summary>
    /// Forwards the nine arguments in their given order, followed by ToolType.TaperFormBarrelMill,
    /// which callers cannot override.
    /// </summary>
    public TaperFormBarrelMillTool(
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
      : base(Diameter, CornerRadius, Number, LengthOffset, DiameterOffset, Length, FluteLength, ShoulderLength, Name, ToolType.TaperFormBarrelMill)
    {
    }
    
    public TaperFormBarrelMillTool()
      : base(ToolType.TaperFormBarrelMill)
    {
    }

    internal TaperFormBarrelMillTool(int ID)
      : base(ID)
    {
    }
  }
}
