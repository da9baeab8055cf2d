/*
 * Eases the camera's height toward the focus target each frame, keeping x at 0 and z at -10, and
 * sizes the orthographic view so the level width spans the screen.
 */
using UnityEngine;

[RequireComponent(typeof(Camera))]
public class CameraController_Updated : MonoBehaviour
{
    private Camera camera;
    [SerializeField] public Transform focusTransform;
    [SerializeField] public float levelWidth;

    void Awake()
    {
        camera = GetComponent<Camera>();
    }

    void Update()
    {
        Vector3 desiredPosition = focusTransform.position;
        transform.position = Vector3.Lerp(new Vector3(0, transform.position.y, -10), new Vector3(0, desiredPosition.y, -10), 0.032f);

        float aspect = (float)Screen.height / Screen.width;
        // Orthographic size is half the view height, so halving the width and scaling by
        // height/width makes the view exactly levelWidth wide.
        camera.orthographicSize = levelWidth / 2 * aspect;
    }
}
