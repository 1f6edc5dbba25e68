/*
 * Checkpoint tile whose Action broadcasts checkpointEntered with itself. Every enabled checkpoint
 * listens and shows its flag only if it is the one entered, so entering one hides the flags of the
 * others.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

public class Checkpoint : ActionTile
{
    public GameObject flag;

    IEnumerator Enable()
    {
        // Waits one frame before reading the level's current checkpoint and subscribing.
        yield return null;
        flag.SetActive(Singleton<LevelController>.Instance.CurrentLevel.GetCurrentCheckpoint() == this);
        Singleton<Events>.Instance.checkpointEntered.AddListener(SetFlag);
    }

    protected override void OnEnable()
    {
        base.OnEnable();
        StartCoroutine(Enable());
    }

    protected override void OnDisable()
    {
        base.OnDisable();
        // The flag is hidden whenever the checkpoint is disabled.
        flag.SetActive(false);
        if (!isQuitting)
        {
            Singleton<Events>.Instance.checkpointEntered.RemoveListener(SetFlag);
        }
    }

    private void SetFlag(Checkpoint cp)
    {
        flag.SetActive(cp == this);
    }

    public override void Action(GameObject obj)
    {
        Singleton<Events>.Instance.checkpointEntered.Invoke(this);
    }
}
