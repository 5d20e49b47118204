/*
 * Ties the shared Tool base to ToolType.TapRight; the class adds no state, and each constructor
 * forwards to the base.
 */
using Dorriria.Database;
using Dorriria.Database.Types;

namespace Dorriria.Tools
{
  public sealed class TapRHTool : Tool
  {
    /// <summary>
    /// Passes each argument through unchanged, with ToolType.TapRight as the fixed last base
    /// argument.
    /// </summary>
    public TapRHTool(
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
      : base(Diameter, CornerRadius, Number, LengthOffset, DiameterOffset, Length, FluteLength, ShoulderLength, Name, ToolType.TapRight)
    {
    }
    
    public TapRHTool()
      : base(ToolType.TapRight)
    {
    }

    internal TapRHTool(int ID)
      : base(ID)
    {
    }
  }
}
