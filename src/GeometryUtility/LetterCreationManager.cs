/*
 * Declares a sealed class with no members whose only constructor is private, so no code outside
 * the class can create an instance of it.
 */
using System;
using Dorriria.Math;
using Dorriria.GeometryUtility;
using Dorriria.BasicGeometry;
using Dorriria.Database;
using Dorriria.Database.Types;
using Dorriria.IO;
using Dorriria.IO.Types;
using Dorriria.Support;

namespace Dorriria.GeometryUtility
{
    #region Object Constructors
    public sealed class LetterCreationManager
    {
        // Internal Constructor
        private LetterCreationManager() { }
    }
    #endregion
}
