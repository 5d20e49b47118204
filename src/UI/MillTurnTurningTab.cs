/*
 * Gives the mill-turn turning tab one instance each of four groups, created eagerly in field order
 * and exposed through get-only properties.
 */
using Dorriria.UI;
namespace Dorriria.UI
{
	public partial class RibbonCategories
	{
		public partial class MillTurnTurningTab
		{

			private GeneralGroup m_General = new GeneralGroup();

			private PartHandlingGroup m_PartHandling = new PartHandlingGroup();

			/// <summary>
			/// Resolved from this class, StockGroup and UtilitiesGroup are not MillToolpathsTab's
			/// nested types of those names.
			/// </summary>
			private StockGroup m_Stock = new StockGroup();

			private UtilitiesGroup m_Utilities = new UtilitiesGroup();

			public GeneralGroup General
			{
				get
				{
					return m_General;
				}
			}

			public PartHandlingGroup PartHandling
			{
				get
				{
					return m_PartHandling;
				}
			}

			public StockGroup Stock
			{
				get
				{
					return m_Stock;
				}
			}

			public UtilitiesGroup Utilities
			{
				get
				{
					return m_Utilities;
				}
			}
		}
	}
}
