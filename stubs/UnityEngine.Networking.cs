// Stand-in for Unity's networking.
namespace UnityEngine.Networking;

public class NetworkBehaviour : MonoBehaviour
{
    public bool isLocalPlayer;
}
