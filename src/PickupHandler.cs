/*
 * Lets an object be collected once, then fades its sprite from black back to white over a cooldown
 * before it can be collected again.
 */
using UnityEngine;

[RequireComponent(typeof(SpriteRenderer))]
[RequireComponent(typeof(CircleCollider2D))]
public class PickupHandler : MonoBehaviour
{
    private SpriteRenderer spriteRenderer;

    [SerializeField]
    private float respawnCooldown = 1f;

    private bool canBePickedUp = true;
    /// <summary>
    /// Starts far in the past so no fade runs at startup.
    /// </summary>
    private float collectedTime = -100f;

    void Awake()
    {
        spriteRenderer = GetComponent<SpriteRenderer>();
    }

    void Update()
    {
        if (Time.time < collectedTime + respawnCooldown)
        {
            // t rises from 0 to 1 over the cooldown; with a 1 second cooldown, half a second after
            // collection gives mid-grey.
            float t = (Time.time - collectedTime) / respawnCooldown;
            spriteRenderer.color = new Color(t, t, t);
        }
        else if (Time.time >= collectedTime + respawnCooldown && !canBePickedUp)
        {
            canBePickedUp = true;
            spriteRenderer.color = Color.white;
        }
    }

    public bool AttemptPickUp()
    {
        // A false result means the cooldown has not yet ended.
        if (canBePickedUp)
        {
            canBePickedUp = false;
            collectedTime = Time.time;
            return true;
        }
        return false;
    }
}
