namespace Dorriria.Support.UI
{
	/// <summary>
	/// Represents the Dorriria ribbon.
	/// </summary>
	public class DorririaRibbon
	{
		/// <summary>
		/// Initializes the Dorriria Ribbon class.
		/// </summary>
		public DorririaRibbon()
		{
		}
	}
}
