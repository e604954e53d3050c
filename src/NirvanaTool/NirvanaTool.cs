/*
 * The game's tool namespace that the NetClient and NetWorkState bindings name in their usings; none
 * of its types are in this part of the source.
 */
namespace NirvanaTool
{
}
