/*
 * Ties the shared Tool base to ToolType.TapLeft; the class has no fields, and its constructors
 * only delegate to the base.
 */
using Dorriria.Database;
using Dorriria.Database.Types;

namespace Dorriria.Tools
{
  public sealed class TapLHTool : Tool
  {
    /// <summary>
    /// Passes each argument through unchanged, with ToolType.TapLeft as the fixed last base
    /// argument.
    /// </summary>
    public TapLHTool(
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
      : base(Diameter, CornerRadius, Number, LengthOffset, DiameterOffset, Length, FluteLength, ShoulderLength, Name, ToolType.TapLeft)
    {
    }
    
    public TapLHTool()
      : base(ToolType.TapLeft)
    {
    }

    internal TapLHTool(int ID)
      : base(ID)
    {
    }
  }
}
