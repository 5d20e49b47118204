/*
 * An empty class with only a parameterless constructor; it holds no state and defines no behavior
 * of its own.
 */
namespace Dorriria.Database
{
    using Dorriria.Database.Types;
    using Dorriria.IO;
    using Dorriria.IO.Types;
    using Dorriria.Math;
    using Dorriria.NETHook;
    using Dorriria.NETHook.ResourceStrings;
    using Dorriria.Support;
    using Dorriria.App;
    using Dorriria.App.Exceptions;
    using Dorriria.App.Types;
    using Dorriria.BasicGeometry;
    using System.Resources;

    public class AssociativePointBuilder
    {
        // Methods
        public AssociativePointBuilder()
        {
        }
    }
}
