/*
 * Builds a player, a camera with its controller and a pickup, then steps six frames and prints the
 * camera position, size, pickup result and sprite color.
 */
using UnityEngine;

// Plays Unity's part in one scene: the camera follows a climbing player, who tries the pickup.
Screen.width = 1080;
Screen.height = 1920;

GameObject player = new GameObject();
GameObject cameraObject = new GameObject();
Camera camera = cameraObject.AddComponent<Camera>();
CameraController_Updated cameraController = cameraObject.AddComponent<CameraController_Updated>();
cameraController.focusTransform = player.transform;
cameraController.levelWidth = 10;
GameObject pickup = new GameObject();
SpriteRenderer spriteRenderer = pickup.AddComponent<SpriteRenderer>();
PickupHandler pickupHandler = pickup.AddComponent<PickupHandler>();

cameraObject.SendMessage("Awake");
pickup.SendMessage("Awake");
for (int frame = 0; frame < 6; frame++)
{
    // Time steps 0.25 per frame, reaching 1.25, while the player's y climbs from 0 to 5.
    Time.time = frame * 0.25f;
    player.transform.position = new Vector3(0, frame, 0);
    // The pickup is tried before this frame's Update messages, so it sees the previous frame's
    // state.
    bool taken = pickupHandler.AttemptPickUp();
    cameraObject.SendMessage("Update");
    pickup.SendMessage("Update");
    Console.WriteLine($"t={Time.time} camera={cameraObject.transform.position} size={camera.orthographicSize} taken={taken} color={spriteRenderer.color}");
}
