// Stand-in for Unity.
namespace UnityEngine.Events;

public delegate void UnityAction<T0>(T0 arg0);

public class UnityEvent<T0> : List<UnityAction<T0>>
{
    public void AddListener(UnityAction<T0> call) => Add(call);

    public void RemoveListener(UnityAction<T0> call) => Remove(call);

    /// <summary>
    /// Unlike Unity, changing listeners during Invoke throws here.
    /// </summary>
    public void Invoke(T0 arg0) => ForEach(x => x(arg0));
}
