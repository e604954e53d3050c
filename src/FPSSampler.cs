/*
 * Samples the frame rate over each SamplePeriod and raises FPSEvent with it when the average frame
 * time of the period reaches ThresholdDeltaTime.
 */
using System;
using UnityEngine;

public class FPSSampler : MonoBehaviour
{
    [SerializeField]
    private float samplePeriod = 1f;

    [SerializeField]
    private float thresholdDeltaTime;

    private float elapsed;
    private int frames;

    public event Action<int> FPSEvent;

    public float SamplePeriod
    {
        get { return samplePeriod; }
        set { samplePeriod = value; }
    }

    public float ThresholdDeltaTime
    {
        get { return thresholdDeltaTime; }
        set { thresholdDeltaTime = value; }
    }

    private void Update()
    {
        elapsed += Time.unscaledDeltaTime;
        frames++;
        if (elapsed < samplePeriod)
        {
            return;
        }

        float deltaTime = elapsed / frames;
        int fps = Mathf.RoundToInt(frames / elapsed);
        elapsed = 0;
        frames = 0;
        if (deltaTime >= thresholdDeltaTime && FPSEvent != null)
        {
            FPSEvent(fps);
        }
    }
}
