/*
 * Base for boards that drop random prefab copies along one row: Start hands control to the
 * subclass's SetupScene, and LayoutObjectAtRandom draws distinct columns from columnList, which
 * InitialiseList must fill before any layout runs.
 */
using System.Collections.Generic;
using UnityEngine;

public abstract class BoardController : MonoBehaviour
{
    [System.Serializable]
    public class Count { public int minimum; public int maximum; }

    public Count objectsCount = new() { minimum = 3, maximum = 6 };
    public int columns = 8;
    public GameObject[] objectsPool;
    public int activeRow;
    private List<int> columnList = new();

    protected void Start()
    {
        SetupScene();
    }

    public abstract void SetupScene();

    public void InitialiseList()
    {
        for (int x = 0; x < columns; x++)
            columnList.Add(x);
    }

    public void LayoutObjectAtRandom(GameObject[] tileArray, Transform parent, int minimum, int maximum, int row)
    {
        List<int> freeColumns = new(columnList);
        // Unity's integer Range excludes its upper bound, hence maximum + 1: with 3 and 6 the
        // count falls between 3 and 6 inclusive.
        for (int count = Random.Range(minimum, maximum + 1); count > 0; count--)
        {
            int index = Random.Range(0, freeColumns.Count);
            Instantiate(tileArray[Random.Range(0, tileArray.Length)], parent).transform.position = new Vector3(freeColumns[index], row, 0);
            // Removing the used column stops two objects in the same call from landing on one
            // spot.
            freeColumns.RemoveAt(index);
        }
    }
}
