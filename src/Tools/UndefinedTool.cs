/*
 * Ties the shared Tool base to ToolType.Undefined; the class holds no state, and each constructor
 * forwards to the base unchanged.
 */
using Dorriria.Database;
using Dorriria.Database.Types;

namespace Dorriria.Tools
{
  public sealed class UndefinedTool : Tool
  {
    /// <summary>
    /// Even with full dimensions given, the base always receives ToolType.Undefined as its tenth
    /// argument.
    /// </summary>
    public UndefinedTool(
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
      : base(Diameter, CornerRadius, Number, LengthOffset, DiameterOffset, Length, FluteLength, ShoulderLength, Name, ToolType.Undefined)
    {
    }
    
    public UndefinedTool()
      : base(ToolType.Undefined)
    {
    }

    internal UndefinedTool(int ID)
      : base(ID)
    {
    }
  }
}
