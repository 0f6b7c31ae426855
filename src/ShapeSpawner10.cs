/*
 * Spawns the first shape10 prefab here, unrotated; integer Random.Range(0, 1) returns only 0.
 */
using UnityEngine;

public class ShapeSpawner10 : MonoBehaviour
{

    public GameObject[] shape10;

    public void SpawnShape10()
    {
        int randshape10 = UnityEngine.Random.Range(0, 1);
        Instantiate(shape10[randshape10], transform.position, Quaternion.identity);
    }
}
