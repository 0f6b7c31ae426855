/*
 * Spawns the first shape12 prefab here, unrotated; integer Random.Range(0, 1) returns only 0.
 */
using UnityEngine;

public class ShapeSpawner12 : MonoBehaviour
{

    public GameObject[] shape12;

    public void SpawnShape12()
    {
        int randshape12 = UnityEngine.Random.Range(0, 1);
        Instantiate(shape12[randshape12], transform.position, Quaternion.identity);
    }
}
