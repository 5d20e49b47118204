/*
 * Ties the shared Tool base to ToolType.Engrave; the class adds no members beyond constructors
 * that forward to the base.
 */
using Dorriria.Database;
using Dorriria.Database.Types;

namespace Dorriria.Tools
{
  public sealed class EngraveTool : Tool
  {
    /// <summary>
    /// Passes each argument through unchanged, with ToolType.Engrave appended as the last base
    /// argument.
    /// </summary>
    public EngraveTool(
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
      : base(Diameter, CornerRadius, Number, LengthOffset, DiameterOffset, Length, FluteLength, ShoulderLength, Name, ToolType.Engrave)
    {
    }
    
    public EngraveTool()
      : base(ToolType.Engrave)
    {
    }

    internal EngraveTool(int ID)
      : base(ID)
    {
    }
  }
}
