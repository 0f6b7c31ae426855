/*
 * Spawns the first shape1 prefab here, unrotated; integer Random.Range(0, 1) returns only 0.
 */
using UnityEngine;

public class ShapeSpawner1 : MonoBehaviour
{

    public GameObject[] shape1;

    public void SpawnShape1()
    {
        int randshape1 = UnityEngine.Random.Range(0, 1);
        Instantiate(shape1[randshape1], transform.position, Quaternion.identity);
    }
}
