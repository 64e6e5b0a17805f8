/*
 * Drives the local player's car with WASD by applying velocity changes to its Rigidbody, while
 * other clients' copies skip input. Turning strength scales with speed, so a stationary car cannot
 * turn.
 */
using UnityEngine;

public class CarControlls : MonoBehaviour 
{
    public float CarSpeed = 0.5f, MaxSpeed = 20, ReverseFactor = 0.5f, RotationSpeed = 0.1f;
    private Rigidbody rb;

    void Awake() 
    {
        GetComponent<Renderer>().material.color = Random.ColorHSV();
        rb = GetComponent<Rigidbody>();
    }

    void FixedUpdate () 
    {
        if (!GetComponent<SetupPlayer>().isLocalPlayer) return;
        float localVelocity = rb.velocity.magnitude;
        // This is a fraction of MaxSpeed, for example 10 m/s with MaxSpeed 20 gives 0.5.
        float localSpeed = localVelocity / MaxSpeed;

        // Turning reaches full strength at 20% of MaxSpeed; with MaxSpeed 20, 2 m/s gives 0.5 and
        // pointTurn 0.05.
        float bonusSpeed = localVelocity / (MaxSpeed * 0.2f);
        bonusSpeed = Mathf.Clamp(bonusSpeed, 0, 1);

        float pointTurn = Mathf.Lerp(0, RotationSpeed, bonusSpeed);

        // Once speed reaches MaxSpeed this test fails, so holding W and S together then falls
        // through to reverse.
        if (Input.GetKey(KeyCode.W) && localSpeed < 1)
        {
            rb.AddRelativeForce(Vector3.forward * CarSpeed, ForceMode.VelocityChange);
        }
        else if (Input.GetKey(KeyCode.S))
        {
            rb.AddRelativeForce(Vector3.back * (CarSpeed * ReverseFactor), ForceMode.VelocityChange);
        }

        if(Input.GetKey(KeyCode.A)) 
        {
            // Negative yaw about the car's up axis, which turns it left.
            rb.AddRelativeTorque(Vector3.down * pointTurn, ForceMode.VelocityChange);
        }
        else if (Input.GetKey(KeyCode.D)) 
        {
            rb.AddRelativeTorque(Vector3.up * pointTurn, ForceMode.VelocityChange);
        }
    }
}
