// Does the engine's part: creates the scripts, hands them their prefabs, starts them and runs the clock.
using System.Linq;
using UnityEngine;

LevelLoader loader = new LevelLoader();
loader.StartCoroutine_Auto(loader.Start());
PillSpawner pills = new PillSpawner { antibyotictype = Program.Prefabs("pill") };
heartSpawner hearts = new heartSpawner { hearttype = Program.Prefabs("heart") };
hearts.transform.position = new Vector3(5, 0, 0);
pills.Awake();
hearts.Awake();
Time.Run(20);

public partial class Program {
    // The prefabs that the engine would load with the scene.
    public static GameObject[] Prefabs(string kind) {
        return Enumerable.Range(0, 5).Select(i => new GameObject { name = kind + " " + i }).ToArray();
    }
}
