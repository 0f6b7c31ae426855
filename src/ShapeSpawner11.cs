/*
 * Spawns the first shape11 prefab here, unrotated; integer Random.Range(0, 1) returns only 0.
 */
using UnityEngine;

public class ShapeSpawner11 : MonoBehaviour
{

    public GameObject[] shape11;

    public void SpawnShape11()
    {
        int randshape11 = UnityEngine.Random.Range(0, 1);
        Instantiate(shape11[randshape11], transform.position, Quaternion.identity);
    }
}
