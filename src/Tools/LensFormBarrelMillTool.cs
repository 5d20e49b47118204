/*
 * Ties the shared Tool base to ToolType.LensFormBarrelMill; the class adds no fields, and every
 * constructor forwards to the base.
 */
using Dorriria.Database;
using Dorriria.Database.Types;

namespace Dorriria.Tools
{
  public sealed class LensFormBarrelMillTool : Tool
  {
    /// <summary>
    /// Forwards all nine arguments in their given order, followed by ToolType.LensFormBarrelMill,
    /// which the caller cannot change.
    /// </summary>
    public LensFormBarrelMillTool(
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
      : base(Diameter, CornerRadius, Number, LengthOffset, DiameterOffset, Length, FluteLength, ShoulderLength, Name, ToolType.LensFormBarrelMill)
    {
    }
    
    public LensFormBarrelMillTool()
      : base(ToolType.LensFormBarrelMill)
    {
    }

    internal LensFormBarrelMillTool(int ID)
      : base(ID)
    {
    }
  }
}
