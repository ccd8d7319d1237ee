/*
 * Adjusts the camera's far clip plane, and optionally the global LOD bias, to keep a frame rate
 * read from PMFPS inside a band. Start resets that counter, subscribes to game events and launches
 * a delayed initialization. Start and restart events rerun the initialization, and finishing
 * pauses adjustment. Update does nothing until the smoothed frame rate has been seeded.
 */
using ParkingGame.Gameplay;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ChangeCameraDistanceRealtime : MonoBehaviour
{
    public float MinFPSThreshold;
    public float MaxFPSThreshold;
    public float MinDistance;
    public float MaxDistance;
    public float SpeedFactor;
    public float MinLODBias;
    public float MaxLODBias;
    public float BiasStep;

    public bool biasChangeEnabled;

    Camera cam;
    float distanceOffset;
    float bias;
    float distFactor;
    float baseFPS;

    bool notInitialized = true;
    
    private void Start()
    {
        cam = GetComponentInChildren<Camera>();

        distanceOffset = 0;
        bias = MaxLODBias;

        PMFPS.Instance.Reset();

        // The half-second wait in SetInit lets the counter reset above collect samples before the
        // baseline is read.
        StartCoroutine(SetInit());
        GameManager.Instance.GameFinished += GameManager_Instance_GameFinished;
        GameManager.Instance.GameStarted += GameManager_Instance_GameStarted;
        GameManager.Instance.GameRestart += GameManager_Instance_GameRestart;
    }

    private void OnDestroy()
    {
        if (GameManager.Instance != null)
        {
            GameManager.Instance.GameFinished -= GameManager_Instance_GameFinished;
            GameManager.Instance.GameStarted -= GameManager_Instance_GameStarted;
            GameManager.Instance.GameRestart -= GameManager_Instance_GameRestart;
        }
    }

    private void GameManager_Instance_GameRestart()
    {
        Debug.LogError("GameManager_Instance_GameRestart");
        notInitialized = true;
        StartCoroutine(SetInit());
    }

    private void GameManager_Instance_GameStarted()
    {
        Debug.LogError("GameManager_Instance_GameStarted");
        notInitialized = true;
        StartCoroutine(SetInit());
    }

    private void GameManager_Instance_GameFinished()
    {
        Debug.LogError("GameManager_Instance_GameFinished");
        // This only pauses adjustment; the next start or restart event seeds the baseline again.
        notInitialized = true;
    }


    private IEnumerator SetInit()
    {
        yield return new WaitForSeconds(0.5f);
        SetInitialDistance();
        notInitialized = false;
        yield break;
    }

    private void SetInitialDistance()
    {
        baseFPS = PMFPS.Instance.Fps;
    }

    private void Update()
    {
        if (notInitialized)
        {
            return;
        }

        // Smooths the reading by moving at most one frame per second each frame toward the current
        // value.
        baseFPS = Mathf.MoveTowards(baseFPS, PMFPS.Instance.Fps, 1);
        
        if (baseFPS < MinFPSThreshold)
        {
            // Below the band the factor is under one: 24 fps against a threshold of 30 gives 0.8,
            // so the target is 80% of the current distance.
            distFactor = baseFPS / MinFPSThreshold;
        }
        else if (baseFPS > MaxFPSThreshold)
        {
            distFactor = baseFPS / MaxFPSThreshold;
        }
        else
        {
            // Inside the band both settings stay as they are.
            return;
        }

        // The target is clamped to MinDistance..MaxDistance and approached by at most SpeedFactor
        // per frame, so 500 moving toward 400 with SpeedFactor 5 gives 495.
        cam.farClipPlane = Mathf.MoveTowards(cam.farClipPlane, Mathf.Clamp(cam.farClipPlane * distFactor, MinDistance, MaxDistance), SpeedFactor);

        if (biasChangeEnabled)
        {
            // lodBias is a QualitySettings value, so this change affects every camera.
            QualitySettings.lodBias = Mathf.MoveTowards(QualitySettings.lodBias, Mathf.Clamp(QualitySettings.lodBias * distFactor, MinLODBias, MaxLODBias), BiasStep);
        }
    }
}
