/*
 * Declares a progress callback interface and the property identifiers used to configure SevenZip
 * coders.
 */
namespace SevenZip
{
    public interface ICodeProgress
    {
        /// <summary>
        /// Callback progress.
        /// </summary>
        /// <param name="inSize">
        /// Input size. -1 if unknown.
        /// </param>
        /// <param name="outSize">
        /// Output size. -1 if unknown.
        /// </param>
        void SetProgress(long inSize, long outSize);
    };

    public enum CoderPropID
    {
        /// <summary>
        /// Later members are numbered consecutively from this 0, which is how Order becomes 3 and
        /// BlockSize 4. Inserting a member would shift every value after it.
        /// </summary>
        DefaultProp = 0,
        DictionarySize,
        UsedMemorySize,
        Order,      // = 3,
        BlockSize,  // = 4,
        PosStateBits,
        LitContextBits,
        LitPosBits,
        NumFastBytes,
        MatchFinder,
        MatchFinderCycles,
        NumPasses,
        Algorithm,
        NumThreads,
        EndMarker
    };
}
