/*
 * Shares the song, player and song-state flags through the static instance set in Awake; Escape
 * plays the song and flags its end.
 */
using System.Collections;
using UnityEngine;

public class GameManager : MonoBehaviour
{
    public static GameManager instance;
    public AudioSource firstAudioSource;
    public bool songPaused, replay, callEnding;
    public int nbStart;
    public Transform player;
    public Vector3 startPosition;

    private void Awake()
    {
        instance = this;
    }

    public void SetPosPlayer()
    {
        player.position = startPosition;
    }

    // Plays the song; once it is over, callEnding drains the play screen's bar.
    public IEnumerator Escape()
    {
        if (replay)
        {
            replay = false;
            callEnding = false;
        }
        // If callEnding is still set from a finished song, the song is not restarted until replay
        // clears it.
        if (!firstAudioSource.isPlaying && !callEnding)
            firstAudioSource.Play();
        while (firstAudioSource.isPlaying)
            yield return null;
        callEnding = true;
    }
}
