using UnityEngine;

public class ObserverColliderPMGUI : MonoBehaviour
{
}
