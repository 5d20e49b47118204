/*
 * Ties the shared Tool base to ToolType.SlotMill; the class adds no members beyond constructors
 * that delegate to the base.
 */
using Dorriria.Database;
using Dorriria.Database.Types;

namespace Dorriria.Tools
{
  public sealed class SlotMillTool : Tool
  {
    public SlotMillTool(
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
      : base(Diameter, CornerRadius, Number, LengthOffset, DiameterOffset, Length, FluteLength, ShoulderLength, Name, ToolType.SlotMill)
    {
    }
    
    public SlotMillTool()
      : base(ToolType.SlotMill)
    {
    }

    /// <summary>
    /// Hands only the ID to the base, so this constructor names no tool type.
    /// </summary>
    internal SlotMillTool(int ID)
      : base(ID)
    {
    }
  }
}
