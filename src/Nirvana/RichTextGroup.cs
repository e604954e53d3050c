/*
 * The rich text group under the name its binding uses: the same component as RichTextGroup2,
 * sharing its pool.
 */
namespace Nirvana
{
    public class RichTextGroup : RichTextGroup2
    {
    }
}
