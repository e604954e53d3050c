/*
 * The flow layout under the name its binding uses: the same component as FlowLayoutGroup2.
 */
namespace Nirvana
{
    public class FlowLayoutGroup : FlowLayoutGroup2
    {
    }
}
