using Dorriria.Posting;
using System.Runtime.InteropServices;

namespace Dorriria.Posting.Types
{
    /// <summary>
    /// This class encapsulates the user-defined argument names for a postprocessor.
    /// </summary>
    /// <seealso cref="PostingManager.SetPostProcessorArguments"/>
    /// <seealso cref="PostingManager.GetPostProcessorArguments"/>
    [StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
    public struct PostProcessorArgumentsType
    {
        /// <summary>
        /// User-defined string for the name of the first alias for the postprocessor
        /// </summary>
        public string Argument1;

        /// <summary>
        /// User-defined string for the name of the second alias for the postprocessor
        /// </summary>
        public string Argument2;

        /// <summary>
        /// User-defined string for the name of the third alias for the postprocessor
        /// </summary>
        public string Argument3;

        #region Operator overrides

        /// <summary>
        /// Compares two PostProcessorArgumentsType objects. The result specifies whether the values 
        /// of the two objects are equal.
        /// </summary>
        /// <param name="item1">The first PostProcessorArgumentsType object to compare.</param>
        /// <param name="item2">The second PostProcessorArgumentsType object to compare.</param>
        /// <returns>true if the objects are equal.</returns>
        /// <seealso cref="op_Inequality"/>
        public static bool operator ==(PostProcessorArgumentsType item1, PostProcessorArgumentsType item2)
        {
            // Delegates to the static field-by-field Equals, so == and Equals(object) always agree
            // for any pair of values.
            return Equals(item1, item2);
        }

        /// <summary>
        /// Compares two PostProcessorArgumentsType objects. The result specifies whether the values 
        /// of the two objects are not equal.
        /// </summary>
        /// <param name="item1">The first PostProcessorArgumentsType object to compare.</param>
        /// <param name="item2">The second PostProcessorArgumentsType object to compare.</param>
        /// <returns>true if the objects are not equal.</returns>
        /// <seealso cref="Equals"/>
        public static bool operator !=(PostProcessorArgumentsType item1, PostProcessorArgumentsType item2)
        {
            // Defined as the exact negation of ==, so exactly one of the two operators is true for
            // any pair.
            return !Equals(item1, item2);
        }

        /// <summary>
        /// Compares two PostProcessorArgumentsType objects. The result specifies whether the values 
        /// of the two objects are equal.
        /// </summary>
        /// <param name="obj">The object to compare to this instance.</param>
        /// <returns>true if the objects are equal.</returns>
        /// <seealso cref="Equals(PostProcessorArgumentsType,PostProcessorArgumentsType)"/>
        public override bool Equals(object obj)
        {
            // Returns false when obj is null or is not a PostProcessorArgumentsType.
            return obj is PostProcessorArgumentsType && Equals(this, (PostProcessorArgumentsType)obj);
        }
        #endregion

        #region Equals

        /// <summary>
        /// Compares two PostProcessorArgumentsType objects. The result specifies whether the values 
        /// of the two objects are equal.
        /// </summary>
        /// <param name="item1">The first PostProcessorArgumentsType object to compare.</param>
        /// <param name="item2">The second PostProcessorArgumentsType object to compare.</param>
        /// <returns>true if the objects are equal.</returns>
        /// <seealso cref="op_Equality"/>
        public static bool Equals(PostProcessorArgumentsType item1, PostProcessorArgumentsType item2)
        {
            // Stays false unless all three arguments match.
            bool isEqual = false;
            // String == compares by value and ordinally, so the match is case-sensitive. Two nulls
            // count as equal, while null and an empty string do not.
            if (item1.Argument1 == item2.Argument1 &&
                item1.Argument2 == item2.Argument2 &&
                item1.Argument3 == item2.Argument3 )
                isEqual = true;

            // GetHashCode is not overridden, so a matching override is needed before these values
            // are used as dictionary or hash-set keys.
            return isEqual;
        }

        #endregion
    }
}
