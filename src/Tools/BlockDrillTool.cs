/*
 * Tool fixed to ToolType.BlockDrill: the full and the parameterless constructors pass that type to
 * the base, while the ID constructor passes only the ID.
 */
using Dorriria.Database;
using Dorriria.Database.Types;

namespace Dorriria.Tools
{
    public sealed class BlockDrillTool : Tool
    {
        public BlockDrillTool(double Diameter, double CornerRadius, int Number, int LengthOffset, int DiameterOffset, double Length, double FluteLength, double ShoulderLength, string Name) : base(Diameter, CornerRadius, Number, LengthOffset, DiameterOffset, Length, FluteLength, ShoulderLength, Name, ToolType.BlockDrill)
        {
        }
		public BlockDrillTool() : base(Database.Types.ToolType.BlockDrill)
        {
        }

		internal BlockDrillTool(int ID) : base(ID)
        { 
        }
    }
}
