/*
 * Points the shared camera only at the object owned by this client.
 */
using UnityEngine;
using UnityEngine.Networking;

public class SetupPlayer:NetworkBehaviour
{
    private void Start() 
    {
        if(isLocalPlayer) 
        {
            CameraControll.SetTarget(gameObject);
        }
    }
}
