/*
 * A tile whose action marks its pickup as collected and then raises droppedPickup with itself.
 */
using UnityEngine;

public class PickupTile : ActionTile
{
    public Pickup pickup;

    public override void Action(GameObject obj)
    {
        state.collection[pickup] = true;
        Singleton<Events>.Instance.droppedPickup.Invoke(this);
    }
}
