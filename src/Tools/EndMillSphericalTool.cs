/*
 * Ties the shared Tool base to ToolType.EndMillSphere; the class holds no state, and every
 * constructor forwards to the base.
 */
using Dorriria.Database;
using Dorriria.Database.Types;

namespace Dorriria.Tools
{
  public sealed class EndMillSphericalTool : Tool
  {
    /// <summary>
    /// Forwards the nine arguments in order, then ToolType.EndMillSphere as the fixed tenth base
    /// argument.
    /// </summary>
    public EndMillSphericalTool(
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
      : base(Diameter, CornerRadius, Number, LengthOffset, DiameterOffset, Length, FluteLength, ShoulderLength, Name, ToolType.EndMillSphere)
    {
    }
    
    public EndMillSphericalTool()
      : base(ToolType.EndMillSphere)
    {
    }

    internal EndMillSphericalTool(int ID)
      : base(ID)
    {
    }
  }
}
