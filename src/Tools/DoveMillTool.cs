/*
 * Ties the shared Tool base to ToolType.DovetailMill; each of the three constructors delegates to
 * the base, and the class adds no state.
 */
using Dorriria.Database;
using Dorriria.Database.Types;

namespace Dorriria.Tools
{
  public sealed class DoveMillTool : Tool
  {
    /// <summary>
    /// Passes the arguments through in order, with ToolType.DovetailMill as the last base argument.
    /// </summary>
    public DoveMillTool(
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
      : base(Diameter, CornerRadius, Number, LengthOffset, DiameterOffset, Length, FluteLength, ShoulderLength, Name, ToolType.DovetailMill)
    {
    }
    
    public DoveMillTool()
      : base(ToolType.DovetailMill)
    {
    }

    internal DoveMillTool(int ID)
      : base(ID)
    {
    }
  }
}
