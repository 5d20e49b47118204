/*
 * Ties the shared Tool base to ToolType.LollipopMill; the class stores nothing itself, and its
 * constructors only forward to the base.
 */
using Dorriria.Database;
using Dorriria.Database.Types;

namespace Dorriria.Tools
{
  public sealed class LollipopMillTool : Tool
  {
    public LollipopMillTool(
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
      : base(Diameter, CornerRadius, Number, LengthOffset, DiameterOffset, Length, FluteLength, ShoulderLength, Name, ToolType.LollipopMill)
    {
    }
    
    /// <summary>
    /// Supplies only ToolType.LollipopMill, so dimensions and name are left to whatever the base
    /// constructor sets.
    /// </summary>
    public LollipopMillTool()
      : base(ToolType.LollipopMill)
    {
    }

    internal LollipopMillTool(int ID)
      : base(ID)
    {
    }
  }
}
