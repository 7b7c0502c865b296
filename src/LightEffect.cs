/*
 * Requires a Light on the same object and hides that object when Start runs.
 */
using UnityEngine;

[RequireComponent(typeof(Light))]
public class LightEffect : MonoBehaviour {
    public AnimationCurve[] Curves;
    private Light FXLight;
    private float Timer;
    private int AnimationCurveIndex;
    private float Intensity;
    private float Duration;

    void Start() {
        // This stops this component's updates until something reactivates the object.
        gameObject.SetActive(false);
    }
}
