/*
 * Deactivates the GameObject this component is attached to whenever Disable runs.
 */
using UnityEngine;

public class ObjectOff : MonoBehaviour
{

    private void Disable () {
        this.gameObject.SetActive (false);
    }
}
