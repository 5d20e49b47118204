using Dorriria.Database;

namespace Dorriria.Support
{
    /// <summary>
    /// Finds what the part holds.
    /// </summary>
    public sealed class SearchManager
    {
        private SearchManager()
        {
        }

        /// <summary>
        /// The stored views with the number: one, or none when the part holds no such view.
        /// </summary>
        public static MCView[] GetViews(short ViewNumber)
        {
            MCView View = new MCView(ViewNumber);

            if (View.Validate() == false)
            {
                return new MCView[0];
            }
            return new MCView[] { View };
        }
    }
}
