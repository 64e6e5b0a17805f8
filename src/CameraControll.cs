/*
 * Smoothly follows one target object shared by all instances through a static field set by
 * SetTarget. Each physics step it eases this transform toward a point above and behind the target,
 * and toward the target's rotation tilted by Pitch. Nothing moves until a target is set.
 */
using UnityEngine;

public class CameraControll: MonoBehaviour 
{
    public float height = 3, distanceBehind = 6, Pitch = 10, locSpeed = 5, rotSpeed = 5;
    private Transform targetTransform;
    private Vector3 NewPosition;
    private Quaternion NewRotation;

    public static GameObject ObjectTarget;

    private void Start() 
    {
        NewPosition = Vector3.zero;
        NewRotation = new Quaternion();
    }

    public static void SetTarget(GameObject go) 
    {
        ObjectTarget = go;
    }
         
    public void FixedUpdate() 
    {
        // position
        if(ObjectTarget) 
        {
            targetTransform = ObjectTarget.transform;
            // Behind means against the target's facing: a target at the origin facing +z with the
            // defaults gives (0, 3, -6).
            NewPosition = new Vector3(targetTransform.position.x, targetTransform.position.y + height, targetTransform.position.z) + (-targetTransform.forward * distanceBehind);
            // With a 0.02 s fixed step and locSpeed 5, the camera covers 10% of the remaining gap
            // each step.
            transform.position = Vector3.Lerp(transform.position, NewPosition, Time.deltaTime * locSpeed);

            Quaternion rotation = Quaternion.Euler(Pitch, 0, 0);
            // The pitch is applied in the target's local frame, so the tilt follows the car's
            // heading.
            NewRotation = targetTransform.rotation * rotation;
            transform.rotation = Quaternion.Lerp(transform.rotation, NewRotation, Time.deltaTime * rotSpeed);
       }
   }
}
