using UnityEngine.Events;

public class Events
{
    public UnityEvent<PickupTile> dropepdPickup = new();
    public UnityEvent<Checkpoint> checkpointEntered = new();
}
