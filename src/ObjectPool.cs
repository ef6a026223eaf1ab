/*
 * Holds only a lazily created shared instance and an enum of four object types; it stores no
 * objects.
 */
using UnityEngine;

public class ObjectPool
{
	public enum OBJECT_TYPE
	{
		BLOCK		= 0,
		COIN		= 1,
        BIG_COIN    = 2,
        LARGE_COIN  = 3,
	}
	
	public ObjectPool()
	{
		
	}
	
	private static ObjectPool _objectPool = null;
	
	public static ObjectPool getInstance()
	{
		if( _objectPool == null )
			_objectPool = new ObjectPool();
		
		return _objectPool;
	}
	
}
