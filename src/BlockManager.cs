/*
 * Holds one staircase block's sprite, type and active state. Awake caches the sprite. setBlockType
 * switches to the gold or gem sprite, and setBlock skips SetSprite when the name matches the last
 * one set. setIsActive turns the whole GameObject on or off along with the flag.
 */
using UnityEngine;

public class BlockManager : MonoBehaviour {
	public enum BLOCK_TYPE { NORMAL, GOLD, GEM }
	public bool isActive { get { return _isActive; } }
	private bool _isActive;

	public BLOCK_TYPE blockType { get { return _blockType; } }
	private BLOCK_TYPE _blockType;
	
	private tk2dSprite _sprite;
	
	private readonly string GOLDSTAIRS_NAME = "staircase_goldbar";
	private readonly string GEMSTAIRS_NAME = "staircase_gembar";
	private string _blockName = string.Empty;
	
	void Awake() {
		_sprite = GetComponent<tk2dSprite>();
	}

	public void initBlock(BLOCK_TYPE blockType = BLOCK_TYPE.NORMAL) {
		setBlockType(blockType);
	}

	public void setBlock(string blockName) { 
		// Compares only with names set through this method; the stored name starts empty.
		if (string.Equals(_blockName, blockName)) {
			return;
		}
		_blockName = blockName;
		_sprite.SetSprite(blockName);
	}

	public void setBlockType(BLOCK_TYPE blockType) {
		// NORMAL has no case, so only the type field changes and the sprite stays as last set.
		switch (blockType) {
		case BLOCK_TYPE.GEM:
			setBlock(GEMSTAIRS_NAME);
			break;

		case BLOCK_TYPE.GOLD:
			setBlock(GOLDSTAIRS_NAME);
			break;
		}

		_blockType = blockType;
	}

	public void setIsActive(bool isActive) {
		_isActive = isActive;
		if (isActive) {
			gameObject.SetActive(true);
		}
		else {
			gameObject.SetActive(false);
		}
	}
}
