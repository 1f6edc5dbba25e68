/*
 * Each frame, hides this object's SpriteRenderer while the game state is WORLD and shows it
 * otherwise.
 */
using UnityEngine;

public class HideSRInWorldState : MonoBehaviour
{
    SpriteRenderer sr;
    private void Awake()
    {
        sr = GetComponent<SpriteRenderer>();
    }

    private void Update()
    {
        if (Singleton<ObjectHolder>.Instance.gameState.currentGameState == GameState.GameStateType.WORLD)
            sr.enabled = false;
        else
            sr.enabled = true;
    }
}
