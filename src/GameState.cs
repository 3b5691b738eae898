/*
 * Component holding a single public GameObject reference, currentGrab, assigned by outside code.
 */
using UnityEngine;

public class GameState : MonoBehaviour {

    public GameObject currentGrab;

}
