/*
 * Holds the main ribbon tabs as eleven tab objects that field initializers create when a
 * MainTabsCategory is built. Each tab is exposed through a read-only property that returns the
 * stored object itself, so all callers share one instance per tab.
 */
namespace Dorriria.UI {
	public partial class RibbonCategories {
		#region Class 'MainTabsCategory'

		public partial class MainTabsCategory {
			/// <summary>
			/// Initializers run in the order written, home through view, before the empty
			/// constructor body.
			/// </summary>
			private HomeTab m_Home = new HomeTab();
			private WireframeTab m_Wireframe = new WireframeTab();
			private SurfacesTab m_Surfaces = new SurfacesTab();
			private SolidsTab m_Solids = new SolidsTab();
			private ModelPrepTab m_ModelPrep = new ModelPrepTab();
			private MeshTab m_Mesh = new MeshTab();
			private DraftingTab m_Drafting = new DraftingTab();
			private TransformTab m_Transform = new TransformTab();
			private ArtTab m_Art = new ArtTab();
			private MachineTab m_Machine = new MachineTab();
			private ViewTab m_View = new ViewTab();

			/// <summary>
			/// Returns the stored HomeTab. Every property here reads its field this way, with no
			/// null check and no copy.
			/// </summary>
			public HomeTab Home {
				get {
					HomeTab tab = m_Home;
					return tab;
				}
			}
			public WireframeTab Wireframe {
				get {
					WireframeTab tab = m_Wireframe;
					return tab;
				}
			}
			public SurfacesTab Surfaces {
				get {
					SurfacesTab tab = m_Surfaces;
					return tab;
				}
			}
			public SolidsTab Solids {
				get {
					SolidsTab tab = m_Solids;
					return tab;
				}
			}
			public ModelPrepTab ModelPrep {
				get {
					ModelPrepTab tab = m_ModelPrep;
					return tab;
				}
			}
			public MeshTab Mesh {
				get {
					MeshTab tab = m_Mesh;
					return tab;
				}
			}
			public DraftingTab Drafting {
				get {
					DraftingTab tab = m_Drafting;
					return tab;
				}
			}
			public TransformTab Transform {
				get {
					TransformTab tab = m_Transform;
					return tab;
				}
			}
			public ArtTab Art {
				get {
					ArtTab tab = m_Art;
					return tab;
				}
			}
			public MachineTab Machine {
				get {
					MachineTab tab = m_Machine;
					return tab;
				}
			}
			public ViewTab View {
				get {
					ViewTab tab = m_View;
					return tab;
				}
			}

			/// <summary>
			/// Empty; the tabs are already built by the field initializers.
			/// </summary>
			public MainTabsCategory() {}
		}
		#endregion
	}
}
