/*
 * Spawns the first shape8 prefab here, unrotated; integer Random.Range(0, 1) returns only 0.
 */
using UnityEngine;

public class ShapeSpawner8 : MonoBehaviour
{

    public GameObject[] shape8;

    public void SpawnShape8()
    {
        int randshape8 = UnityEngine.Random.Range(0, 1);
        Instantiate(shape8[randshape8], transform.position, Quaternion.identity);
    }
}
