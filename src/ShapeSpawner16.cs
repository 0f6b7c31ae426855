/*
 * Spawns the first shape16 prefab here, unrotated; integer Random.Range(0, 1) returns only 0.
 */
using UnityEngine;

public class ShapeSpawner16 : MonoBehaviour
{

    public GameObject[] shape16;

    public void SpawnShape16()
    {
        int randshape16 = UnityEngine.Random.Range(0, 1);
        Instantiate(shape16[randshape16], transform.position, Quaternion.identity);
    }
}
