/*
 * Spawns the first shape5 prefab here, unrotated; integer Random.Range(0, 1) returns only 0.
 */
using UnityEngine;

public class ShapeSpawner5 : MonoBehaviour
{

    public GameObject[] shape5;

    public void SpawnShape5()
    {
        int randshape5 = UnityEngine.Random.Range(0, 1);
        Instantiate(shape5[randshape5], transform.position, Quaternion.identity);
    }
}
