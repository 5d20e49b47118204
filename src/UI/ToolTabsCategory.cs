/*
 * Exposes the lathe, mill, mill-turn, wire and router contexts and the wireframe and surfaces
 * selection contexts through read-only properties. Each property returns whatever object its
 * backing field holds when read, without checking for null or copying it.
 */
namespace Dorriria.UI {
	public partial class RibbonCategories	{
		public partial class ToolTabsCategory {
			public LatheContext Lathe {
				get {
					LatheContext tab = m_Lathe;
					return tab;
				}
			}

			public MillContext Mill	{
				get {
					MillContext tab = m_Mill;
					return tab;
				}
			}

			public MillTurnContext MillTurn {
				get {
					MillTurnContext tab = m_MillTurn;
					return tab;
				}
			}

			public WireContext Wire	{
				get {
					WireContext tab = m_Wire;
					return tab;
				}
			}

			public RouterContext Router {
				get {
					RouterContext tab = m_Router;
					return tab;
				}
			}

			/// <summary>
			/// Returns m_WireframeSelection as stored; a null field would be passed straight to the
			/// caller.
			/// </summary>
			public WireframeSelectionContext WireframeSelection	{
				get {
					WireframeSelectionContext tab = m_WireframeSelection;
					return tab;
				}
			}

			public SurfacesSelectionContext SurfacesSelection {
				get {
					SurfacesSelectionContext tab = m_SurfacesSelection;
					return tab;
				}
			}
		}
	}
}
