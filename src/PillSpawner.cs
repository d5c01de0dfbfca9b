/*
 * Spawns a prefab from antibyotictype at this object's pose, then reschedules itself: Newwaittime
 * picks a delay and re-runs Awake, starting another Spawn.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public partial class PillSpawner : MonoBehaviour {
    public GameObject[] antibyotictype;
    public bool spawn;
    public int spawnCountdown, minTime, maxTime, waitTime, numberOfhearts;
    public PillSpawner() {
        spawnCountdown = 10;
        minTime = 3;
        maxTime = 6;
    }
    public virtual void Awake() {
        spawn = true;
        // Spawn runs up to its wait here, so it uses the previous waitTime, which is zero on the
        // first call.
        StartCoroutine_Auto(Spawn());
        // Integer Random.Range excludes the maximum, giving an index of 0 to 4 and delays of 3 to
        // 5 seconds.
        numberOfhearts = Random.Range(0, 5);
        waitTime = Random.Range(minTime, maxTime);
    }
    public virtual void Update() {
    }
    public virtual IEnumerator Spawn() {
        if (spawn) {
            yield return new WaitForSeconds(waitTime);
            Object.Instantiate(antibyotictype[numberOfhearts], this.transform.position, this.transform.rotation);
            spawnCountdown = 10;
            spawn = false;
            Newwaittime();
        }
    }
    public virtual void Newwaittime() {
        waitTime = Random.Range(minTime, maxTime);
        Awake();
    }
}
