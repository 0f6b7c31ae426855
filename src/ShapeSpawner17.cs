/*
 * Spawns the first shape17 prefab here, unrotated; integer Random.Range(0, 1) returns only 0.
 */
using UnityEngine;

public class ShapeSpawner17 : MonoBehaviour
{

    public GameObject[] shape17;

    public void SpawnShape17()
    {
        int randshape17 = UnityEngine.Random.Range(0, 1);
        Instantiate(shape17[randshape17], transform.position, Quaternion.identity);
    }
}
