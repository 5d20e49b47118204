/*
 * Ties the shared Tool base to ToolType.RadiusMill; each constructor forwards to the base, and the
 * class adds no fields.
 */
using Dorriria.Database;
using Dorriria.Database.Types;

namespace Dorriria.Tools
{
  public sealed class RadiusMillTool : Tool
  {
    /// <summary>
    /// Forwards the nine arguments unchanged, with ToolType.RadiusMill fixed as the last base
    /// argument.
    /// </summary>
    public RadiusMillTool(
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
      : base(Diameter, CornerRadius, Number, LengthOffset, DiameterOffset, Length, FluteLength, ShoulderLength, Name, ToolType.RadiusMill)
    {
    }
    
    public RadiusMillTool()
      : base(ToolType.RadiusMill)
    {
    }

    internal RadiusMillTool(int ID)
      : base(ID)
    {
    }
  }
}
