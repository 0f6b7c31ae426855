/*
 * Spawns the first shape18 prefab here, unrotated; integer Random.Range(0, 1) returns only 0.
 */
using UnityEngine;

public class ShapeSpawner18 : MonoBehaviour
{

    public GameObject[] shape18;

    public void SpawnShape18()
    {
        int randshape18 = UnityEngine.Random.Range(0, 1);
        Instantiate(shape18[randshape18], transform.position, Quaternion.identity);
    }
}
