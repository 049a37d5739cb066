// Stand-in for the Arbor state-machine and behaviour-tree base classes that the steps in src/
// override; their own hooks do nothing.
using UnityEngine;

namespace Arbor
{
    public class StateBehaviour(IntPtr pointer) : MonoBehaviour(pointer)
    {
        public virtual void OnStateBegin()
        {
        }

        public virtual void OnStateUpdate()
        {
        }
    }
}

namespace Arbor.BehaviourTree
{
    public class Service(IntPtr pointer) : MonoBehaviour(pointer)
    {
        public virtual void OnAwake()
        {
        }

        public virtual void OnStart()
        {
        }

        public virtual void OnUpdate()
        {
        }

        public virtual void OnEnd()
        {
        }
    }

    public class ActionBehaviour(IntPtr pointer) : MonoBehaviour(pointer)
    {
        public virtual void OnStart()
        {
        }
    }
}
