using UnityEngine;

public class ObserverCollider : MonoBehaviour
{
}
