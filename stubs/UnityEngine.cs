// Stand-in for the Unity engine types that src/ uses: components are proxies of native objects,
// and a GameObject only keeps its name and the components added to it.
namespace UnityEngine;

public class MonoBehaviour(IntPtr pointer) : Il2CppSystem.Object(pointer);

public class Transform(IntPtr pointer) : Il2CppSystem.Object(pointer);

public class GameObject
{
    private static readonly List<GameObject> Created = new();

    private readonly string _name;

    private readonly List<MonoBehaviour> _components = new();

    public GameObject(string name)
    {
        _name = name;
        Created.Add(this);
    }

    /// <summary>The newest GameObject of that name.</summary>
    public static GameObject? Find(string name) => Created.LastOrDefault(gameObject => gameObject._name == name);

    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        var component = new T();
        _components.Add(component);
        return component;
    }

    public T? GetComponent<T>() where T : MonoBehaviour => _components.OfType<T>().FirstOrDefault();
}
