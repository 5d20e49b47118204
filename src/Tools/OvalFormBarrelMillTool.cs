/*
 * Ties the shared Tool base to ToolType.OvalFormBarrelMill; the class has no state, and all three
 * constructors delegate to the base.
 */
using Dorriria.Database;
using Dorriria.Database.Types;

namespace Dorriria.Tools
{
  public sealed class OvalFormBarrelMillTool : Tool
  {
    /// <summary>
    /// Passes each argument through unchanged and in order, appending ToolType.OvalFormBarrelMill
    /// as the tenth base argument.
    /// </summary>
    public OvalFormBarrelMillTool(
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
      : base(Diameter, CornerRadius, Number, LengthOffset, DiameterOffset, Length, FluteLength, ShoulderLength, Name, ToolType.OvalFormBarrelMill)
    {
    }
    
    public OvalFormBarrelMillTool()
      : base(ToolType.OvalFormBarrelMill)
    {
    }

    internal OvalFormBarrelMillTool(int ID)
      : base(ID)
    {
    }
  }
}
