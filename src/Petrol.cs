using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Walks only while the player is inside wakeRange; otherwise it stands still.
/// </summary>
public class Petrol : MonoBehaviour
{
    public float speed;
    /// <summary>
    /// Length of the downward ground ray, unlike lowercase distance, which Update overwrites every
    /// frame.
    /// </summary>
    public float Distance;

    public Transform Ground_dection;
    public float distance;

    public float wakeRange;
    public Transform target;

    public bool movingRight = true;
    void Update()
        {
            // To Tract the Distance between Robot and Player
            distance = Vector3.Distance(transform.position, target.transform.position);

            // Tells the Robot to Chase Player Only Betwenn That Chaser Range
            if(distance < wakeRange){
                // To move Robot ...in forward Direction
               transform.Translate(Vector2.right * speed * Time.deltaTime);
               // Translate moves in local space, so after the 180 degree turn Vector2.right
               // carries the robot left.
               RaycastHit2D  groundHit = Physics2D.Raycast(Ground_dection.position, Vector2.down,Distance);

                // to check we  detect  the Ground
                if(groundHit.collider == false)
                {
                    // False Then  Robot Turns Around
                    
                    // if Moving  To Right Set 0 ,-180 ,0
                    if(movingRight == true)
                    {
                        // Set  Rotation  of RObot  to -180 After that  robot go left
                        transform.eulerAngles = new Vector3 (0,-180,0);
                        // Must match the rotation just set, or the next edge picks the wrong turn.
                        movingRight = false;
                        

                    }
                    // if Moving To Left Set Rotation to Zero.
                    else
                    {
                        // Set Robot Rotation to 0  , so angle become origin
                        transform.eulerAngles = new Vector3(0,0,0);
                        movingRight = true;

                    }

                }

             }
        }
}
