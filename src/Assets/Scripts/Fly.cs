/*
 * An enemy with three states: wandering inside a rectangle, chasing the player, and moving back to
 * the rectangle. While idle it moves in a random direction that is replaced every two seconds, and
 * it switches to chasing when the player comes within detection range. A chase ends in an
 * explosion near the player, or in the return state once the player is out of range. Returning
 * heads for the rectangle's centre and goes idle on re-entering it, or chases again if the player
 * comes back in range. Exploding, including death from damage, leaves a poison cloud and destroys
 * the fly.
 */
using UnityEngine;

public class Fly : Enemy
{
    private enum FlyState
    {
        Idle,
        Chase,
        Return
    }
    
    [SerializeField] private GameObject poisonCloudPrefab;
    [SerializeField] private float randomMoveRadius = 5f;
    [SerializeField] private float explosionRadius = 2f;
    [SerializeField] private float detectionRange = 10f;
    [SerializeField] private float additionalSpeed = 2f;
    [SerializeField] private float returnSpeed = 3f;
    [SerializeField] private Vector2 movementBoundsMin;
    [SerializeField] private Vector2 movementBoundsMax;
    [SerializeField] private Transform player;
    [SerializeField] private CircleCollider2D flyCollider;
    
    private Vector2 randomDirection;
    private FlyState currentState = FlyState.Idle;
    
    private void Start()
    {
        Speed = 3f;
        Health = 10f;
        // Picks the first direction at once, then a new one every 2 seconds.
        InvokeRepeating(nameof(ChangeDirection), 0f, 2f);
    }
    
    private void Update()
    {
        switch (currentState)
        {
            case FlyState.Idle:
                RandomMove();
                CheckForPlayer();
                break;
            case FlyState.Chase:
                ChasePlayer();
                break;
            case FlyState.Return:
                ReturnToBounds();
                break;
        }
    }

    private void ChangeDirection()
    {
        // Normalising keeps the idle speed at Speed regardless of the sampled point's length.
        randomDirection = Random.insideUnitCircle.normalized;
    }
    
    private void RandomMove()
    {
        Vector2 newPosition = (Vector2)transform.position + randomDirection * Speed * Time.deltaTime;
        
        // A step that would leave the bounds reverses direction without moving this frame, so the
        // fly never leaves the rectangle while idle.
        if (!IsInsideBounds(newPosition))
        {
            randomDirection = -randomDirection;
        }
        else
        {
            transform.position = newPosition;
        }
    }
    
    private void CheckForPlayer()
    {
        // The implicit bool check skips detection when no player is assigned or it has been
        // destroyed.
        if (player && Vector2.Distance(transform.position, player.position) <= detectionRange)
        {
            currentState = FlyState.Chase;
        }
    }
    
    private void ChasePlayer()
    {
        if (player == null) return;
        Vector2 direction = (player.position - transform.position).normalized;
        // Chase speed is Speed times additionalSpeed, so 3 times 2 gives 6 units per second with
        // the defaults.
        transform.Translate(direction * Speed * additionalSpeed * Time.deltaTime);

        // Range is measured after the move; closer than explosionRadius explodes, and beyond
        // detectionRange gives up the chase.
        if (Vector2.Distance(transform.position, player.position) < explosionRadius)
        {
            Explode();
        }
        else if (Vector2.Distance(transform.position, player.position) > detectionRange)
        {
            currentState = FlyState.Return;
        }
    }
    
    private void ReturnToBounds()
    {
        // Re-checking the player first lets a returning fly turn back to chase before moving.
        if (player && Vector2.Distance(transform.position, player.position) <= detectionRange)
        {
            currentState = FlyState.Chase;
            return;
        }
        
        // Example: bounds (0,0) to (10,4) give centre (5,2).
        Vector2 boundsCenter = (movementBoundsMin + movementBoundsMax) / 2;
        transform.position = Vector2.MoveTowards(transform.position, boundsCenter, returnSpeed * Time.deltaTime);
        
        // Returning stops as soon as the fly is just inside the edge, not at the centre.
        if (IsInsideBounds(transform.position))
        {
            currentState = FlyState.Idle;
        }
    }

    /// <summary>
    /// Edges count as inside.
    /// </summary>
    private bool IsInsideBounds(Vector2 position) => position.x >= movementBoundsMin.x && position.x <= movementBoundsMax.x &&
           position.y >= movementBoundsMin.y && position.y <= movementBoundsMax.y;

    public override void Die()
    {
        Explode();
    }
    
    /// <summary>
    /// Destroying the object also stops the repeating ChangeDirection calls.
    /// </summary>
    private void Explode()
    {
        Instantiate(poisonCloudPrefab, transform.position, Quaternion.identity);
        Destroy(gameObject);
    }

    private void OnDrawGizmos()
    {
        Gizmos.color = Color.green;
        // The two vectors are the rectangle corners; their average is its centre and their
        // difference its size.
        Vector3 center = new Vector3(movementBoundsMin.x, movementBoundsMin.y, 0);
        Vector3 size = new Vector3(movementBoundsMax.x, movementBoundsMax.y, 0);
        Gizmos.DrawWireCube((center + size) / 2, size - center);
        
        Gizmos.color = Color.red;
        Gizmos.DrawWireSphere(transform.position, detectionRange);
    }
}
