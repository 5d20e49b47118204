/*
 * Ties the shared Tool base to ToolType.TaperedMill; the class stores nothing itself, and every
 * constructor forwards to the base.
 */
using Dorriria.Database;
using Dorriria.Database.Types;

namespace Dorriria.Tools
{
  public sealed class TaperedMillTool : Tool
  {
    /// <summary>
    /// Passes the arguments through unchanged, appending ToolType.TaperedMill as the tenth base
    /// argument.
    /// </summary>
    public TaperedMillTool(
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
      : base(Diameter, CornerRadius, Number, LengthOffset, DiameterOffset, Length, FluteLength, ShoulderLength, Name, ToolType.TaperedMill)
    {
    }
    
    public TaperedMillTool()
      : base(ToolType.TaperedMill)
    {
    }

    internal TaperedMillTool(int ID)
      : base(ID)
    {
    }
  }
}
