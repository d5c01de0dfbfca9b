/*
 * Loads the scene "game 1" a tenth of a second after this component starts.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public partial class LevelLoader : MonoBehaviour {
    public float Fadespeed;
    public int Timetoload;
    public LevelLoader() {
        Fadespeed = 0.1f;
        Timetoload = 3;
    }
    /// <summary>
    /// Unity runs an IEnumerator Start as a coroutine.
    /// </summary>
    public virtual IEnumerator Start() {
        yield return new WaitForSeconds(0.1f);
        Application.LoadLevel("game 1");
    }
}
