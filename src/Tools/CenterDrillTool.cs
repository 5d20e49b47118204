/*
 * Ties the shared Tool base to ToolType.CenterDrill; the class adds no members beyond three
 * constructors that forward to the base.
 */
using Dorriria.Database;
using Dorriria.Database.Types;

namespace Dorriria.Tools
{
  public sealed class CenterDrillTool : Tool
  {
    public CenterDrillTool(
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
      : base(Diameter, CornerRadius, Number, LengthOffset, DiameterOffset, Length, FluteLength, ShoulderLength, Name, ToolType.CenterDrill)
    {
    }
    
    /// <summary>
    /// With no dimensions given, only ToolType.CenterDrill reaches the base, so every other value
    /// comes from the base constructor.
    /// </summary>
    public CenterDrillTool()
      : base(ToolType.CenterDrill)
    {
    }

    internal CenterDrillTool(int ID)
      : base(ID)
    {
    }
  }
}
