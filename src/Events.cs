/*
 * Shared event channel for pickups taken and checkpoints entered, reached through
 * Singleton<Events>.
 */
using UnityEngine.Events;

public class Events
{
    public UnityEvent<PickupTile> droppedPickup = new();
    public UnityEvent<Checkpoint> checkpointEntered = new();
}
