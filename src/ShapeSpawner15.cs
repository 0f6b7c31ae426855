/*
 * Spawns the first shape15 prefab here, unrotated; integer Random.Range(0, 1) returns only 0.
 */
using UnityEngine;

public class ShapeSpawner15 : MonoBehaviour
{

    public GameObject[] shape15;

    public void SpawnShape15()
    {
        int randshape15 = UnityEngine.Random.Range(0, 1);
        Instantiate(shape15[randshape15], transform.position, Quaternion.identity);
    }
}
