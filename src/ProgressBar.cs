/*
 * Keeps a bar's fill level as one public float field.
 */
using UnityEngine;

public class ProgressBar : MonoBehaviour
{
    // full at 100
    public float BarValue = 100;
}
