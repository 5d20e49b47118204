/*
 * Ties the shared Tool base to ToolType.EndMillBullnose; the class has no fields, and its
 * constructors only forward to the base.
 */
using Dorriria.Database;
using Dorriria.Database.Types;

namespace Dorriria.Tools
{
  public sealed class EndMillBullnoseTool : Tool
  {
    /// <summary>
    /// Hands all nine arguments to the base unchanged, followed by ToolType.EndMillBullnose, which
    /// callers cannot override.
    /// </summary>
    public EndMillBullnoseTool(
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
      : base(Diameter, CornerRadius, Number, LengthOffset, DiameterOffset, Length, FluteLength, ShoulderLength, Name, ToolType.EndMillBullnose)
    {
    }
    
    public EndMillBullnoseTool()
      : base(ToolType.EndMillBullnose)
    {
    }

    internal EndMillBullnoseTool(int ID)
      : base(ID)
    {
    }
  }
}
