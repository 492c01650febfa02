// Stand-in for Unity's events, which no registry serves: not Unity's code.
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        readonly List<UnityAction> listeners = new List<UnityAction>();

        public void AddListener(UnityAction call) => listeners.Add(call);

        /// <summary>Runs every listener in the order added.</summary>
        public void Invoke()
        {
            foreach (var listener in listeners.ToArray()) listener();
        }
    }
}
