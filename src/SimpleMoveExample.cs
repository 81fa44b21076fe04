/*
 * Makes the object wander. Each frame it eases toward a target point, and once within 0.1 units it
 * picks a new random target near itself, kept inside a box around its starting position.
 */
using UnityEngine;

public class SimpleMoveExample : MonoBehaviour 
{
    private Vector3 m_previous;
    private Vector3 m_target;
    private Vector3 m_originalPosition;

    public Vector3 BoundingVolume = new Vector3(3,1,3);
    public float Speed = 10.0f;

	// Use this for initialization
	void Start () 
    {
        m_originalPosition = transform.position;
        m_previous = transform.position;
        m_target = transform.position;
	}
	
	// Update is called once per frame
	void Update () 
    {
        // m_previous is reset to the new position every frame, so each frame closes a fixed
        // fraction of the remaining gap; at 60 fps with Speed 10, t is about 0.17. Slerp clamps t
        // at 1 and arcs about the world origin.
        transform.position = Vector3.Slerp(m_previous, m_target, Time.deltaTime * Speed);
        m_previous = transform.position;
        if (Vector3.Distance(m_target, transform.position) < 0.1f)
        {
            m_target = transform.position + Random.onUnitSphere * Random.Range(0.7f, 4.0f);
            // Each axis is clamped to the start position ± BoundingVolume; with start x 0 and
            // BoundingVolume.x 3, a candidate x of 5 becomes 3.
            m_target.Set(Mathf.Clamp(m_target.x, m_originalPosition.x - BoundingVolume.x, m_originalPosition.x + BoundingVolume.x), Mathf.Clamp(m_target.y, m_originalPosition.y - BoundingVolume.y, m_originalPosition.y + BoundingVolume.y), Mathf.Clamp(m_target.z, m_originalPosition.z - BoundingVolume.z, m_originalPosition.z + BoundingVolume.z));
        }
	}
}
