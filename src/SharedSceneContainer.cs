using UnityEngine;

// carried by the Shared Scene's object named "SharedSceneContainer"
public class SharedSceneContainer : MonoBehaviour
{
}
