/*
 * Ties the shared Tool base to ToolType.ThreadMill; the class adds no fields, and its constructors
 * only delegate to the base.
 */
using Dorriria.Database;
using Dorriria.Database.Types;

namespace Dorriria.Tools
{
  public sealed class ThreadMillTool : Tool
  {
    /// <summary>
    /// Forwards all nine values in order, with ToolType.ThreadMill fixed as the last base argument.
    /// </summary>
    public ThreadMillTool(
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
      : base(Diameter, CornerRadius, Number, LengthOffset, DiameterOffset, Length, FluteLength, ShoulderLength, Name, ToolType.ThreadMill)
    {
    }
    
    public ThreadMillTool()
      : base(ToolType.ThreadMill)
    {
    }

    internal ThreadMillTool(int ID)
      : base(ID)
    {
    }
  }
}
