/*
 * Each frame, casts a ray along the object's local down axis, and once it hits a collider tagged
 * terrainTag, destroys the parachot object and then this component so the check stops. In debug
 * mode the ray is drawn blue on a terrain hit and red on a miss.
 */
using UnityEngine;
using UnityEngine.UI;

public class RemoveParachot : MonoBehaviour
{
    public GameObject parachot;

    private RemoveParachot removeParachot;

    private float distToGround;

    public string terrainTag = "scene";

    public float distanceFromGround = 0.4f;

	
    // Use this for initialization
	void Start ()
    {
        removeParachot = this;
    }
	
    // Update is called once per frame
	void Update ()
    {
        if (IsGrounded() && parachot != null)
        {
            Destroy(parachot);
            Destroy(removeParachot);
        }
    }

    private bool IsGrounded()
    {
        RaycastHit hit;
        Vector3 down = transform.TransformDirection(Vector3.down);
        // distToGround is never set here, so it stays 0 and with defaults the ray reaches 0.4
        // units.
        bool raycastResult = Physics.Raycast(transform.position, down, out hit, distToGround + distanceFromGround);

        if (raycastResult)
        {
            if (hit.collider.tag == terrainTag)
            {
                if (Global.IS_DEBUG_MODE)
                {

                    Debug.DrawRay(transform.position, down, Color.blue, 1);
                }
                return true;
            }
        }
        else
        {
            if (Global.IS_DEBUG_MODE)
            {
                Debug.DrawRay(transform.position, down, Color.red, 1);
            }
            return false;
        }
        // A hit on a collider with any other tag counts as not grounded and draws no ray.
        return false;
    }
}
