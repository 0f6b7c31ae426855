/*
 * Spawns the first shape6 prefab here, unrotated; integer Random.Range(0, 1) returns only 0.
 */
using UnityEngine;

public class ShapeSpawner6 : MonoBehaviour
{

    public GameObject[] shape6;

    public void SpawnShape6()
    {
        int randshape6 = UnityEngine.Random.Range(0, 1);
        Instantiate(shape6[randshape6], transform.position, Quaternion.identity);
    }
}
