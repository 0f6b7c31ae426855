/*
 * Spawns the first shape4 prefab here, unrotated; integer Random.Range(0, 1) returns only 0.
 */
using UnityEngine;

public class ShapeSpawner4 : MonoBehaviour
{

    public GameObject[] shape4;

    public void SpawnShape4()
    {
        int randshape4 = UnityEngine.Random.Range(0, 1);
        Instantiate(shape4[randshape4], transform.position, Quaternion.identity);
    }
}
