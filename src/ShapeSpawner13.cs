/*
 * Spawns the first shape13 prefab here, unrotated; integer Random.Range(0, 1) returns only 0.
 */
using UnityEngine;

public class ShapeSpawner13 : MonoBehaviour
{

    public GameObject[] shape13;

    public void SpawnShape13()
    {
        int randshape13 = UnityEngine.Random.Range(0, 1);
        Instantiate(shape13[randshape13], transform.position, Quaternion.identity);
    }
}
