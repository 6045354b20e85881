using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Carries the player into another scene: loads the scene and, when it has the named spawn point,
/// puts the player there. One instance lives across scene loads.
/// </summary>
public sealed class TowerTransitionFlow : MonoBehaviour
{
    private static TowerTransitionFlow instance;

    public static TowerTransitionFlow GetOrCreate()
    {
        if (instance == null)
        {
            instance = new GameObject("TowerTransitionFlow").AddComponent<TowerTransitionFlow>();
            DontDestroyOnLoad(instance.gameObject);
        }
        return instance;
    }

    public void TravelToScene(GameObject player, string sceneName, string spawnPointName)
    {
        // The player is kept through the load so it can be placed in the new scene.
        if (player != null) DontDestroyOnLoad(player);
        SceneManager.LoadScene(sceneName);
        StartCoroutine(PlaceAfterLoad(player, spawnPointName));
    }

    private IEnumerator PlaceAfterLoad(GameObject player, string spawnPointName)
    {
        // The scene load takes effect at the start of the next frame.
        yield return null;
        GameObject spawn = GameObject.Find(spawnPointName);
        if (player != null && spawn != null) player.transform.position = spawn.transform.position;
    }

    /// <summary>
    /// After the placement test: on to the chambers when asked, else the scene the test ran in loads
    /// again, plain, as the pending flag is already cleared.
    /// </summary>
    public void AfterPlacement(bool enterChambers)
    {
        if (enterChambers) TravelToScene(GameObject.Find("Player"), "ChamberScene", "TowerSpawn");
        else SceneManager.LoadScene(SceneManager.GetActiveScene().name);
    }
}
