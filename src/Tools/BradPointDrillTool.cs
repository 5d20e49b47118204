/*
 * Ties the shared Tool base to ToolType.BradPointDrill; the class keeps no state and each
 * constructor only forwards to the base.
 */
using Dorriria.Database;
using Dorriria.Database.Types;

namespace Dorriria.Tools
{
  public sealed class BradPointDrillTool : Tool
  {
    /// <summary>
    /// Forwards diameter, radius, numbering, lengths and name unchanged, then
    /// ToolType.BradPointDrill as the final base argument.
    /// </summary>
    public BradPointDrillTool(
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
      : base(Diameter, CornerRadius, Number, LengthOffset, DiameterOffset, Length, FluteLength, ShoulderLength, Name, ToolType.BradPointDrill)
    {
    }
    
    public BradPointDrillTool()
      : base(ToolType.BradPointDrill)
    {
    }

    internal BradPointDrillTool(int ID)
      : base(ID)
    {
    }
  }
}
