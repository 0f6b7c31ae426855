/*
 * Spawns the first shape2 prefab here, unrotated; integer Random.Range(0, 1) returns only 0.
 */
using UnityEngine;

public class ShapeSpawner2 : MonoBehaviour
{

    public GameObject[] shape2;

    public void SpawnShape2()
    {
        int randshape2 = UnityEngine.Random.Range(0, 1);
        Instantiate(shape2[randshape2], transform.position, Quaternion.identity);
    }
}
