// Stand-in for the Zenject types that src/ holds references to: proxies of native objects.
namespace Zenject
{
    public class DiContainer(IntPtr pointer) : Il2CppSystem.Object(pointer);

    public class PlaceholderFactory<TParam1, TParam2, TValue>(IntPtr pointer) : Il2CppSystem.Object(pointer);
}
