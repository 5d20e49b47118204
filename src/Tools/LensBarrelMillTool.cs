/*
 * Ties the shared Tool base to ToolType.LensBarrelMill; the class holds no state, and each
 * constructor only delegates to the base.
 */
using Dorriria.Database;
using Dorriria.Database.Types;

namespace Dorriria.Tools
{
  public sealed class LensBarrelMillTool : Tool
  {
    /// <summary>
    /// Passes the arguments through untouched, with ToolType.LensBarrelMill fixed as the final base
    /// argument.
    /// </summary>
    public LensBarrelMillTool(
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
      : base(Diameter, CornerRadius, Number, LengthOffset, DiameterOffset, Length, FluteLength, ShoulderLength, Name, ToolType.LensBarrelMill)
    {
    }
    
    public LensBarrelMillTool()
      : base(ToolType.LensBarrelMill)
    {
    }

    internal LensBarrelMillTool(int ID)
      : base(ID)
    {
    }
  }
}
