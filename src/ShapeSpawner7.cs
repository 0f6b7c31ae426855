/*
 * Spawns the first shape7 prefab here, unrotated; integer Random.Range(0, 1) returns only 0.
 */
using UnityEngine;

public class ShapeSpawner7 : MonoBehaviour
{

    public GameObject[] shape7;

    public void SpawnShape7()
    {
        int randshape7 = UnityEngine.Random.Range(0, 1);
        Instantiate(shape7[randshape7], transform.position, Quaternion.identity);
    }
}
