/*
 * Spawns the first shape3 prefab here, unrotated; integer Random.Range(0, 1) returns only 0.
 */
using UnityEngine;

public class ShapeSpawner3 : MonoBehaviour
{

    public GameObject[] shape3;

    public void SpawnShape3()
    {
        int randshape3 = UnityEngine.Random.Range(0, 1);
        Instantiate(shape3[randshape3], transform.position, Quaternion.identity);
    }
}
