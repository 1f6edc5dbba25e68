/*
 * Trigger tile that calls Action on any rigidbody entering it, but only while active. Being active
 * depends on the game state's collection holding the dependantOn pickup. That is checked at Start
 * and again every time a droppedPickup event fires. Subclasses override Action to supply the
 * effect.
 */
using UnityEngine;
using UnityEngine.Events;

public class ActionTile : MonoBehaviour
{
    [SerializeField]
    Pickup dependantOn;
    protected GameState state;
    protected bool isQuitting;
    [SerializeField]
    protected bool active = true;

    UnityAction<PickupTile> onDroppedPickup;

    protected virtual void OnEnable()
    {
        // The lambda is created once and cached, so RemoveListener gets the same delegate instance
        // that was added; a fresh lambda would not match and the listener would stay.
        if (onDroppedPickup == null)
            onDroppedPickup = x => CheckActivation();
        Singleton<Events>.Instance.droppedPickup.AddListener(onDroppedPickup);
    }

    protected virtual void OnDisable()
    {
        if (!isQuitting)
        {
            Singleton<Events>.Instance.droppedPickup.RemoveListener(onDroppedPickup);
        }
    }

    private void OnApplicationQuit()
    {
        isQuitting = true;
    }

    protected virtual void Start()
    {
        state = Singleton<ObjectHolder>.Instance.gameState;

        CheckActivation();
    }

    protected virtual void CheckActivation()
    {
        // Pickup.None means no requirement, so the tile is always active.
        if (dependantOn == Pickup.None || state.collection[dependantOn])
            active = true;
        else
            active = false;
    }

    protected virtual void OnTriggerEnter2D(Collider2D collision)
    {
        if (!active)
            return;

        // Colliders without an attached rigidbody are ignored, and Action receives the rigidbody's
        // object rather than the collider's.
        if (collision.attachedRigidbody)
            Action(collision.attachedRigidbody.gameObject);
    }

    public virtual void Action(GameObject obj) { }
}
