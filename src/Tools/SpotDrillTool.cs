/*
 * Ties the shared Tool base to ToolType.SpotDrill; the class stores no state, and each constructor
 * simply forwards to the base.
 */
using Dorriria.Database;
using Dorriria.Database.Types;

namespace Dorriria.Tools
{
  public sealed class SpotDrillTool : Tool
  {
    /// <summary>
    /// Forwards the nine values unchanged and in order, appending ToolType.SpotDrill as the tenth
    /// base argument.
    /// </summary>
    public SpotDrillTool(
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
      : base(Diameter, CornerRadius, Number, LengthOffset, DiameterOffset, Length, FluteLength, ShoulderLength, Name, ToolType.SpotDrill)
    {
    }
    
    public SpotDrillTool()
      : base(ToolType.SpotDrill)
    {
    }

    internal SpotDrillTool(int ID)
      : base(ID)
    {
    }
  }
}
