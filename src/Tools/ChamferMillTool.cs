/*
 * Ties the shared Tool base to ToolType.ChamferMill; each constructor forwards to the base, and
 * the class holds no state of its own.
 */
using Dorriria.Database;
using Dorriria.Database.Types;

namespace Dorriria.Tools
{
  public sealed class ChamferMillTool : Tool
  {
    /// <summary>
    /// Passes every argument through in the same order, with ToolType.ChamferMill added as the
    /// tenth base argument.
    /// </summary>
    public ChamferMillTool(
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
      : base(Diameter, CornerRadius, Number, LengthOffset, DiameterOffset, Length, FluteLength, ShoulderLength, Name, ToolType.ChamferMill)
    {
    }
    
    public ChamferMillTool()
      : base(ToolType.ChamferMill)
    {
    }

    internal ChamferMillTool(int ID)
      : base(ID)
    {
    }
  }
}
