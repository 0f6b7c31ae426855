/*
 * Spawns the first shape9 prefab here, unrotated; integer Random.Range(0, 1) returns only 0.
 */
using UnityEngine;

public class ShapeSpawner9 : MonoBehaviour
{

    public GameObject[] shape9;

    public void SpawnShape9()
    {
        int randshape9 = UnityEngine.Random.Range(0, 1);
        Instantiate(shape9[randshape9], transform.position, Quaternion.identity);
    }
}
