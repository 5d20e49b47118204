/*
 * Wraps Module1 routines as static calls: combining arcs across views, with the same call as
 * GeometryManipulationManager.CombineViews, and deleting duplicate entities.
 */
using Dorriria.GeometryUtility;
using static Module1;

namespace Dorriria.GeometryUtility
{
    public sealed class GeometryInteractionManager
    {
        private GeometryInteractionManager() { }


        /// <summary>
        /// Combine Arcs by Views
        /// </summary>
        public static void CombineArcsByViews() => combine_views(false);

        /// <summary>
        /// Passes silent to the Module1 routine unchanged, with 0 as its first argument.
        /// </summary>
        public static void DeleteDuplicates(bool silent)
        {
            int result = delete_duplicates_basic_options(0, silent);

        }
    }
}
