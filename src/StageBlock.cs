/*
 * Appends block values to listBlock by picking random int arrays from one of two pools, which the
 * setters must fill before the Add methods run. The start pool adds a fixed number of arrays,
 * while the regular pool stops early once the values it adds reach 20.
 */
using UnityEngine;
using System.Collections.Generic;

public class StageBlock
{
    public List<int> listBlock = new List<int>();
    public List<BlockInfo> listBlockInfo = new List<BlockInfo>();

    private int _maxBlockCount = 0;
    private int _maxStartBlockCount = 0;

    private object [] _blockTypeList = new object[0];
    private object [] _startBlockTypeList = new object[0];

    public StageBlock()
    {
    }

    public void setStartBlockTypeList(params object[] startBlockTypeList)
    {
        _startBlockTypeList = startBlockTypeList;

        _maxStartBlockCount = startBlockTypeList.Length;
    }

    public void setBlockTypeList(params object[] blockTypeList)
    {
        _blockTypeList = blockTypeList;

        _maxBlockCount = blockTypeList.Length;
    }

    public void AddStartRandomBlockType(int count)
    {
        for(int i = 0; i < count; i++)
        {
            // The int overload of Random.Range excludes its upper bound, so every pool entry can
            // be picked.
            int index = Random.Range(0, _maxStartBlockCount);
            int[] list = (int[])_startBlockTypeList[index];

            for(int j = 0; j < list.Length; j++)
            {
                listBlock.Add(list[j]);
            }
        }
    }

    public void AddRandomBlcokType(int count)
    {
        int total_count = 0;

        for(int i = 0; i < count; i++)
        {
            int index = Random.Range(0, _maxBlockCount);
            int[] list = (int[])_blockTypeList[index];

            for(int j = 0; j < list.Length; j++)
            {
                // Only values added by this call count, not earlier contents of listBlock.
                total_count += list[j];
                listBlock.Add(list[j]);
            }

            // The check runs after a whole array is added, so the sum can pass 20: picking {8,8}
            // twice gives 16, then 32, then stops.
            if (total_count >= 20)
                break;
        }
    }
}
