using UnityEngine;

// キャラメイク用
public class PlayerAssignAccessor : MonoBehaviour
{
}
