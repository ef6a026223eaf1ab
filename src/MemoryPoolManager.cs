/*
 * Keeps a list of reusable GameObjects per type and hands out the ones whose MemoryPoolObject
 * component is not in use. Objects enter a list only through setObject. getObject searches that
 * list from a remembered start index, resetObjectList marks everything free and rewinds that
 * index, and removeObject destroys objects through GameMgr and drops them from the list. The
 * shared instance is created when the class is first used. Every type must be registered in the
 * constructor, because both dictionaries are read with the indexer.
 */
using UnityEngine;
using System.Collections.Generic;

public class MemoryPoolManager
{
    public enum OBJECT_TYPE
    {
        EFFECT_GOLDSTAIRS       = 0,
        COIN                    = 1,
        BIG_COIN                = 2,
        GREATE_COIN             = 3,
        WEEKLY_ITEM             = 4,
        BONUS_ITEM              = 5,
        BEST                    = 6,
        EFFECT_KICK             = 7,
        DROP                    = 8,
        EFFECT_DUST             = 9,
        BLOCK                   = 10,
		LIMITED_ITEM			= 11,
    }
	
	/// <summary>
	/// Registers an empty list and a start index of 0 for each of the twelve OBJECT_TYPE members. A
	/// type missing here would make every pool method throw KeyNotFoundException for it.
	/// </summary>
	public MemoryPoolManager ()
	{
		this._memoryPoolDic[MemoryPoolManager.OBJECT_TYPE.EFFECT_GOLDSTAIRS] = new List<GameObject> ();
		this._memoryPoolDic[MemoryPoolManager.OBJECT_TYPE.COIN] = new List<GameObject> ();
        this._memoryPoolDic[MemoryPoolManager.OBJECT_TYPE.BIG_COIN] = new List<GameObject>();
        this._memoryPoolDic[MemoryPoolManager.OBJECT_TYPE.GREATE_COIN] = new List<GameObject>();
        this._memoryPoolDic[MemoryPoolManager.OBJECT_TYPE.WEEKLY_ITEM] = new List<GameObject>();
        this._memoryPoolDic[MemoryPoolManager.OBJECT_TYPE.BONUS_ITEM] = new List<GameObject>();
        this._memoryPoolDic[MemoryPoolManager.OBJECT_TYPE.BEST] = new List<GameObject>();
        this._memoryPoolDic[MemoryPoolManager.OBJECT_TYPE.EFFECT_KICK] = new List<GameObject>();
        this._memoryPoolDic[MemoryPoolManager.OBJECT_TYPE.DROP] = new List<GameObject>();
        this._memoryPoolDic[MemoryPoolManager.OBJECT_TYPE.EFFECT_DUST] = new List<GameObject>();
        this._memoryPoolDic[MemoryPoolManager.OBJECT_TYPE.BLOCK] = new List<GameObject>();
		
	    this._objectIndexDic[MemoryPoolManager.OBJECT_TYPE.EFFECT_GOLDSTAIRS] = 0;
	    this._objectIndexDic[MemoryPoolManager.OBJECT_TYPE.COIN] = 0;
        this._objectIndexDic[MemoryPoolManager.OBJECT_TYPE.BIG_COIN] = 0;
        this._objectIndexDic[MemoryPoolManager.OBJECT_TYPE.GREATE_COIN] = 0;
        this._objectIndexDic[MemoryPoolManager.OBJECT_TYPE.WEEKLY_ITEM] = 0;
        this._objectIndexDic[MemoryPoolManager.OBJECT_TYPE.BONUS_ITEM] = 0;
        this._objectIndexDic[MemoryPoolManager.OBJECT_TYPE.BEST] = 0;
        this._objectIndexDic[MemoryPoolManager.OBJECT_TYPE.EFFECT_KICK] = 0;
        this._objectIndexDic[MemoryPoolManager.OBJECT_TYPE.DROP] = 0;
        this._objectIndexDic[MemoryPoolManager.OBJECT_TYPE.EFFECT_DUST] = 0;
        this._objectIndexDic[MemoryPoolManager.OBJECT_TYPE.BLOCK] = 0;
        this._memoryPoolDic[MemoryPoolManager.OBJECT_TYPE.LIMITED_ITEM] = new List<GameObject>();
		this._objectIndexDic[OBJECT_TYPE.LIMITED_ITEM] = 0;
	}
	
	private Dictionary<OBJECT_TYPE, List<GameObject>> _memoryPoolDic = new Dictionary<OBJECT_TYPE, List<GameObject>>();
	/// <summary>
	/// Position in the matching list where the next getObject search begins; resetObjectList sets
	/// it back to 0.
	/// </summary>
	private Dictionary<OBJECT_TYPE, int> _objectIndexDic = new Dictionary<OBJECT_TYPE, int>();

    /// <summary>
    /// Created eagerly, and getInstance only rebuilds it if this field has been set to null.
    /// </summary>
    private static MemoryPoolManager _memoryPoolManager = new MemoryPoolManager();

    public static MemoryPoolManager getInstance()
    {
        if (MemoryPoolManager._memoryPoolManager == null)
        {
            MemoryPoolManager._memoryPoolManager = new MemoryPoolManager();
        }

        return MemoryPoolManager._memoryPoolManager;
    }

	/// <summary>
	/// Appends without checking for duplicates, but later calls read a MemoryPoolObject component
	/// from each entry, so obj must carry one.
	/// </summary>
	public void setObject( OBJECT_TYPE type, GameObject obj )
	{
		this._memoryPoolDic[type].Add(obj);
	}

    /// <summary>
    /// Marks every in-use object of this type as free and rewinds the search start to 0.
    /// </summary>
    public void resetObjectList(OBJECT_TYPE obj)
    {
        for (int i = 0; i < this._memoryPoolDic[obj].Count; i++)
        {
            if (this._memoryPoolDic[obj][i].GetComponent<MemoryPoolObject>().isUse)
            {
                this._memoryPoolDic[obj][i].GetComponent<MemoryPoolObject>().setUse(false);
            }
        }
        this._objectIndexDic[obj] = 0;
    }
	
    public List<GameObject> getObjectList(OBJECT_TYPE obj)
    {
        return this._memoryPoolDic[obj];
    }
	
	/// <summary>
	/// Returns the first object at or after the stored start index whose isUse flag is false, or
	/// null if none is found; entries before that index are not searched, and the returned object
	/// is not marked as used here. The start index becomes the found position, or 0 when the found
	/// object is last in the list. Example: with 5 objects and an index of 2, if object 3 is free
	/// it is returned and the index becomes 3; if object 4 is the first free one, the index becomes
	/// 0.
	/// </summary>
	public GameObject getObject( OBJECT_TYPE type )
	{
	    int count = this._memoryPoolDic[type].Count;
	    int count2 = this._objectIndexDic[type];
        
	    for( int i = count2; i < count; ++i )
	    {
			GameObject obj = this._memoryPoolDic[type][i];
			if (!obj.GetComponent<MemoryPoolObject> ().isUse)
            {
                if (i == (count - 1))
                {
                    this._objectIndexDic[type] = 0;
                }
                else
                {
                    this._objectIndexDic[type] = i;
                }
                
               
				return obj;
			}
		}
		return null;
	}
	
	/// <summary>
	/// Removes the whole list for the type by passing its current count.
	/// </summary>
	public void removeObject( OBJECT_TYPE type )
	{
		removeObject(type, this._memoryPoolDic[type].Count);
	}
	
	/// <summary>
	/// Destroys and removes the first count entries, walking from count-1 down to 0 so that
	/// RemoveAt never shifts an entry not yet visited. A count larger than the list throws
	/// ArgumentOutOfRangeException on the first access.
	/// </summary>
	public void removeObject( OBJECT_TYPE type, int count )
	{
		for (int i = count-1; i >= 0; i--)
		{
			Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().destoryObject( this._memoryPoolDic[type][i] );
			this._memoryPoolDic[type].RemoveAt( i );
		}
	}
}
