/*
 * Holds the state of one placed block: its scene object, two flags given at construction, a glass
 * flag, and three optional GameObject slots. The volt fields are public and also exposed through
 * properties, so either route changes the same field.
 */
using UnityEngine;

public class BlockInfo {

	private GameObject _objBlock;
	private bool _isLeft;
	private bool _turn;
	private bool _isGlass;

	public GameObject _voltAni; // 전격전구 에니메이션
	public GameObject _voltWarning; // 전격전구 주의표시
	public GameObject _voltMark;

	/// <summary>
	/// isGlass starts false and the three volt slots start null until they are set through their
	/// properties.
	/// </summary>
	public BlockInfo(GameObject objBlock, bool isLeft, bool turn) {
		_objBlock = objBlock;
		_isLeft = isLeft;
		_turn = turn;
		_isGlass = false;


		_voltAni = null;
		_voltWarning = null;
		_voltMark = null;
	}

	public GameObject objBlock {
		get { return _objBlock; }
		set { _objBlock = value; }
	}

	public bool isLeft {
		get { return _isLeft; }
		set { _isLeft = value; }
	}

	public bool turn {
		get { return _turn; }
		set { _turn = value; }
	}

	public bool isGlass {
		get { return _isGlass; }
		set { _isGlass = value; }
	}



	public GameObject voltAni {
		get { return _voltAni; }
		set { _voltAni = value; }
	}

	public GameObject voltWarning {
		get { return _voltWarning; }
		set { _voltWarning = value; }
	}

	public GameObject voltMark {
		get { return _voltMark; }
		set { _voltMark = value; }
	}
}
