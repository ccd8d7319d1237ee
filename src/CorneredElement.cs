using UnityEngine;

public class CorneredElement : MonoBehaviour
{
}
