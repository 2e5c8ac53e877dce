using UnityEngine;
using UnityEngine.UI;

public class CanvasPause : MonoBehaviour
{

    //gest menu pause 
    public Button buttonPlay;

    /// <summary>
    /// Runs on every show; songPaused marks that this screen paused the song, so resume and replay
    /// act only then.
    /// </summary>
    private void OnEnable() {

        //check if is played if yes pause song for player 
        if(GameManager.instance.firstAudioSource.isPlaying){
            GameManager.instance.firstAudioSource.Pause();
            GameManager.instance.songPaused = true;
        }

        //select the continue button
        buttonPlay.Select();
    }

    //method called when player click continue button
    public void OnClickPlay()
    {
        //if songPaused = true firstAudioSource.UnPause(); else nothing
        if(GameManager.instance.songPaused){
            GameManager.instance.firstAudioSource.UnPause();
            GameManager.instance.songPaused = false;
        }
        CanvasManager.instance.SetState(State.PLAY);
    }

    //method called when player click setting button
    public void OnClickOption()
    {
        CanvasManager.instance.SetState(State.OPTION);
    }

    //method called when player click replay button
    public void OnClickReplay()
    {

        //if songPaused = true music unpause peviously then stop and play; else just stop and play
        if(GameManager.instance.songPaused){
            // Stop then Play restarts the song from the start.
            GameManager.instance.firstAudioSource.Stop();
            GameManager.instance.firstAudioSource.Play();
            GameManager.instance.songPaused = false;
        }

        GameManager.instance.replay = true;
        // nbStart = number of music player started
        GameManager.instance.nbStart = PlayerPrefs.GetInt("nbStart", 0);
        // Read then write back plus one, so the count persists across sessions, starting from 0 if
        // unsaved.
        PlayerPrefs.SetInt("nbStart", GameManager.instance.nbStart + 1);
        // Must be set before PLAY, since the play screen copies BarValue when enabled.
        CanvasManager.instance.BarValue = 100;
        CanvasManager.instance.SetState(State.PLAY);
    }

    //method called when player click menu Button
    public void OnClickMenu()
    {
        //stop firstAudioSource anyway 
        GameManager.instance.firstAudioSource.Stop();
        CanvasManager.instance.SetState(State.MENU);
    }
}
