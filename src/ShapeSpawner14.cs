/*
 * Spawns the first shape14 prefab here, unrotated; integer Random.Range(0, 1) returns only 0.
 */
using UnityEngine;

public class ShapeSpawner14 : MonoBehaviour
{

    public GameObject[] shape14;

    public void SpawnShape14()
    {
        int randshape14 = UnityEngine.Random.Range(0, 1);
        Instantiate(shape14[randshape14], transform.position, Quaternion.identity);
    }
}
