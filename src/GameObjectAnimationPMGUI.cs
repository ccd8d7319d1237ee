using UnityEngine;

public class GameObjectAnimationPMGUI : MonoBehaviour
{
}
