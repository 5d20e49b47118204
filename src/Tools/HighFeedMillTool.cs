/*
 * Ties the shared Tool base to ToolType.HighFeedMill; the class keeps no fields, and its three
 * constructors forward directly to the base.
 */
using Dorriria.Database;
using Dorriria.Database.Types;

namespace Dorriria.Tools
{
  public sealed class HighFeedMillTool : Tool
  {
    /// <summary>
    /// Forwards the nine values unchanged and in order, appending ToolType.HighFeedMill as the
    /// tenth base argument.
    /// </summary>
    public HighFeedMillTool(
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
      : base(Diameter, CornerRadius, Number, LengthOffset, DiameterOffset, Length, FluteLength, ShoulderLength, Name, ToolType.HighFeedMill)
    {
    }
    
    public HighFeedMillTool()
      : base(ToolType.HighFeedMill)
    {
    }

    internal HighFeedMillTool(int ID)
      : base(ID)
    {
    }
  }
}
