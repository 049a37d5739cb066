// Stand-in for the game's time interface that the steps in src/ hold a reference to: a proxy of a
// native object, nothing more.
namespace ST.Times.Domain;

public class ITimeMagnificationGetter(IntPtr pointer) : Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase(pointer);
