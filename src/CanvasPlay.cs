using UnityEngine;
using TMPro;

public class CanvasPlay : MonoBehaviour
{
    /// <summary>
    /// Bar units drained per second; at 1 a full bar of 100 empties in 100 seconds.
    /// </summary>
    public float speed = 1f;
    public ProgressBar pB;

    private void OnEnable()
    {
        // At the start go the BarValue Variable 
        pB.BarValue = CanvasManager.instance.BarValue;
        // Set the original player into original position
        GameManager.instance.SetPosPlayer();
        // Play the song in form of Game
        StartCoroutine(GameManager.instance.Escape());
    }
    // Runs once per frame
    void Update()
    {
        //if callEnding is equal to true, bar Drain
        if (GameManager.instance.callEnding)
        {
            //slow the Progress Bar everytime time by second
            pB.BarValue -= speed * Time.deltaTime;
            //when bar touch zero the stage Lost show
            if (pB.BarValue <= 0)
            {
                CanvasManager.instance.SetState(State.LOSE);
            }
        }
    }
}
