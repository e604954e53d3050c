/*
 * The game framework's namespaces that Fazhen names in its usings; none of their types are in this
 * part of the source.
 */
namespace FrameWork.EffectSystem
{
}

namespace FrameWork.ObjectPoolSystem
{
}

namespace FrameWork.EventSystem
{
}
