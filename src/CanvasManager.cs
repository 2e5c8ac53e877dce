/*
 * Shows one screen at a time, turning on the canvas whose index equals the State's number.
 */
using UnityEngine;

/// <summary>
/// Order must match the canvas array; PAUSE is 2, for example, so it selects the third canvas.
/// </summary>
public enum State { MENU, PLAY, PAUSE, OPTION, LOSE }

public class CanvasManager : MonoBehaviour
{
    public static CanvasManager instance;
    public GameObject[] canvas;
    public float BarValue = 100;

    private void Awake()
    {
        instance = this;
    }

    public void SetState(State state)
    {
        for (int i = 0; i < canvas.Length; i++)
            canvas[i].SetActive(i == (int)state);
    }
}
