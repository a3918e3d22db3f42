/*
 * Sets up the board by preparing the pool list, then fills rows 0 to startLineCount-1 with random
 * objects and sets activeRow to that count.
 */
using UnityEngine;

public class ZumaManager : BoardController
{
    public int startLineCount = 8;

    public override void SetupScene()
    {
        InitialiseList();
        InitialiseStartLines();
    }

    public void InitialiseStartLines()
    {
        activeRow = startLineCount;

        for (int i = 0; i < startLineCount; i++)
        {
            LayoutObjectAtRandom(objectsPool, transform, objectsCount.minimum, objectsCount.maximum, i);
        }
    }
}
