/*
 * Follows the player vertically and animates the solid background colour. Update picks a random
 * dark and a random light colour from the inspector arrays after five seconds, and again every
 * twenty seconds after that. Each frame the background fades back and forth between those two
 * colours over Duration seconds.
 */
using UnityEngine;

public class CameraController : MonoBehaviour
{
    public enum ColorType
    {
        LightColor,
        DarkColor
    }

    public Camera Cam;
    public GameObject _player;
    private Vector3 offset;
    public float ColorDuration;
    public Color[] DarkColor;
    public Color[] LightColor;
    private Color _firstColor;
    private Color _secondColor;

    public float Duration = 3f;

    void Start()
    {
        ColorDuration = 5;
        Cam = GetComponent<Camera>();
        Cam.clearFlags = CameraClearFlags.SolidColor;
        offset = transform.position - _player.transform.position;

    }

    void Update()
    {
        ColorDuration -= Time.deltaTime;
        // Until this branch first runs, both colours keep their default value, so the background
        // shows one unchanging colour.
        if (ColorDuration < 0)
        {
            _firstColor = GetRandomColor(ColorType.DarkColor);
            _secondColor = GetRandomColor(ColorType.LightColor);
            ColorDuration = 20;
        }

        // PingPong climbs from 0 to Duration and falls back, so t runs 0 to 1 to 0; with Duration
        // 3, t is 0.5 at 1.5 s and 0 again at 6 s.
        var t = Mathf.PingPong(Time.time, Duration) / Duration;
        Cam.backgroundColor = Color.Lerp(_firstColor, _secondColor, t);
    }

    void LateUpdate()
    {
        // The camera tracks the player only while the player is above -1.5, staying 1.5 units
        // above it; x and z are left unchanged.
        if (_player.transform.position.y > -1.5f)
        {
            transform.position = new Vector3(transform.position.x,
                                             _player.transform.position.y + 1.5f,
                                             transform.position.z);
        }

    }

    private Color GetRandomColor(ColorType colorType)
    {
        // Expects a non-empty array; the integer Range excludes its upper bound, so every returned
        // index is valid.
        if (colorType == ColorType.DarkColor)
            return DarkColor[Random.Range(0, DarkColor.Length)];
        if (colorType == ColorType.LightColor)
            return LightColor[Random.Range(0, LightColor.Length)];
        return Color.black;

    }
}
