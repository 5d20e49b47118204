using Dorriria.Posting.Types;

namespace Dorriria.Posting
{
    /// <summary>
    /// This class represents the Dorriria Postprocessor Manager.
    /// <p>PostingManager contains static methods that allow the user to perform operations with the currently loaded postprocessor.</p>
    /// </summary>
    /// <seealso cref="PostProcessorGeneralType"/>
    /// <seealso cref="PostProcessorCodesType"/>
    /// <seealso cref="PostProcessorOutputFilesType"/>
    /// <seealso cref="PostProcessorFormatsType"/>
    /// <seealso cref="PostProcessorProgType"/>
    /// <seealso cref="PostProcessorOtherType"/>
    /// <seealso cref="PostProcessorAttributesType"/>
    public sealed class PostingManager
    {
        // Internal Constructor
        private PostingManager() { }
    }
}
