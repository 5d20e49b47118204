/*
 * Looks up stored items of the part without an instance. GetViews wraps a view number in an MCView
 * and keeps it only if it validates. GetMillTool reads a tool slot through the host, picks the
 * wrapper class from the tool's type code and hands that class the slot number. Neither method
 * keeps state between calls.
 */
using Dorriria.Database;
using Dorriria.Database.Types;
using Dorriria.Tools;

namespace Dorriria.Support
{
    /// <summary>
    /// Finds what the part holds.
    /// </summary>
    public sealed class SearchManager
    {
        /// <summary>
        /// The private constructor leaves only the static members to use.
        /// </summary>
        private SearchManager()
        {
        }

        /// <summary>
        /// The stored views with the number: one, or none when the part holds no such view.
        /// </summary>
        public static MCView[] GetViews(short ViewNumber)
        {
            MCView View = new MCView(ViewNumber);

            // An invalid view gives an empty array rather than null, so callers can loop over the
            // result without a null check.
            if (View.Validate() == false)
            {
                return new MCView[0];
            }
            return new MCView[] { View };
        }

        /// <summary>
        /// The stored tool in the slot, wrapped in the class of its type, or null when the slot is
        /// empty.
        /// </summary>
        public static unsafe Tool GetMillTool(int Slot)
        {
            tp_tool Tl;

            // get_tool fills Tl from the slot; a false return means the slot holds no tool, and
            // the method gives null.
            if (Module1.get_tool(Slot, &Tl) == false)
            {
                return null;
            }
            // Only the type code of Tl is read here: each wrapper gets the slot number, not Tl
            // itself, so a slot whose type is Reamer yields new ReamerTool(Slot).
            switch ((ToolType)Tl.type)
            {
                case ToolType.Undefined: return new UndefinedTool(Slot);
                case ToolType.BarrelMill: return new BarrelMillTool(Slot);
                case ToolType.BlockDrill: return new BlockDrillTool(Slot);
                case ToolType.Bore: return new BoreTool(Slot);
                case ToolType.BradPointDrill: return new BradPointDrillTool(Slot);
                case ToolType.CenterDrill: return new CenterDrillTool(Slot);
                case ToolType.ChamferMill: return new ChamferMillTool(Slot);
                case ToolType.CounterBore: return new CounterBoreTool(Slot);
                case ToolType.CounterSink: return new CounterSinkTool(Slot);
                case ToolType.DovetailMill: return new DoveMillTool(Slot);
                case ToolType.EndMillBullnose: return new EndMillBullnoseTool(Slot);
                case ToolType.EndMillSphere: return new EndMillSphericalTool(Slot);
                case ToolType.Engrave: return new EngraveTool(Slot);
                case ToolType.FaceMill: return new FaceMillTool(Slot);
                case ToolType.HighFeedMill: return new HighFeedMillTool(Slot);
                case ToolType.LensBarrelMill: return new LensBarrelMillTool(Slot);
                case ToolType.LensFormBarrelMill: return new LensFormBarrelMillTool(Slot);
                case ToolType.LollipopMill: return new LollipopMillTool(Slot);
                case ToolType.OvalFormBarrelMill: return new OvalFormBarrelMillTool(Slot);
                case ToolType.RadiusMill: return new RadiusMillTool(Slot);
                case ToolType.Reamer: return new ReamerTool(Slot);
                case ToolType.SlotMill: return new SlotMillTool(Slot);
                case ToolType.SpotDrill: return new SpotDrillTool(Slot);
                case ToolType.TapLeft: return new TapLHTool(Slot);
                case ToolType.TapRight: return new TapRHTool(Slot);
                case ToolType.TaperFormBarrelMill: return new TaperFormBarrelMillTool(Slot);
                case ToolType.TaperedMill: return new TaperedMillTool(Slot);
                case ToolType.ThreadMill: return new ThreadMillTool(Slot);
            }
            // A type code that no case matches also gives null, the same result as an empty slot.
            return null;
        }
    }
}
