/*
 * Ties the shared Tool base to ToolType.FaceMill; every constructor only delegates to the base,
 * and the class holds no state.
 */
using Dorriria.Database;
using Dorriria.Database.Types;

namespace Dorriria.Tools
{
  public sealed class FaceMillTool : Tool
  {
    public FaceMillTool(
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
      : base(Diameter, CornerRadius, Number, LengthOffset, DiameterOffset, Length, FluteLength, ShoulderLength, Name, ToolType.FaceMill)
    {
    }
    
    public FaceMillTool()
      : base(ToolType.FaceMill)
    {
    }

    /// <summary>
    /// Passes just the ID to the base; no tool type is named on this path.
    /// </summary>
    internal FaceMillTool(int ID)
      : base(ID)
    {
    }
  }
}
