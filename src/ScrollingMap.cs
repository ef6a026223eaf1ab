/*
 * Scrolls a vertical background made of four stacked tk2d sprite tiles, moving the bottom tile to
 * the top as the view moves. initScrollingMap gets a map's ordered sprite-name list and prefab
 * through _getMapPrefab. It then either builds four new tiles or, when the map is the same as last
 * time, re-skins and repositions the existing ones. Each MapScrollingUpdate call shifts objTarget
 * by speed, eases this object toward it with iTween, and moves the bottom tile above the top one
 * once it has passed below one tile height, giving it the next name. When the list runs out, names
 * repeat from the rollingMap index to the end, and three maps also play clips on their first two
 * tiles.
 */
using UnityEngine;
using System.Collections.Generic;
using MAP_ID = GameData.MAP_ID;


public class ScrollingMap: MonoBehaviour {
	private GameObject _myObject;
	/// <summary>
	/// The four live tiles in the order they were stacked; countIndex and endBg index into this
	/// list.
	/// </summary>
	public List<tk2dSprite> listBG = new List<tk2dSprite>();
	/// <summary>
	/// Vertical offset applied to objTarget in its local axes on each MapScrollingUpdate call; a
	/// negative value moves it down, and Reset sets it to 0.
	/// </summary>
	public float speed = -0.4f;
	/// <summary>
	/// Index into bgTypeList of the next sprite name to assign; it advances once per tile placed
	/// and wraps to rollingMap.
	/// </summary>
	private int nextMap = 0;
	/// <summary>
	/// Index in listBG of the topmost tile, which a recycled tile is placed above; 3 is the last of
	/// the four initial tiles.
	/// </summary>
	private int endBg = 3;
	/// <summary>
	/// Index in bgTypeList where names restart after the last one is used; it is set per map in
	/// _getMapPrefab.
	/// </summary>
	private int rollingMap = 0;
	/// <summary>
	/// Bounds size of the map's prefab sprite; its y is the tile height used both for stacking and
	/// for the recycle threshold.
	/// </summary>
	private Vector2 SpriteSize;
	/// <summary>
	/// Index in listBG of the bottom tile, which is the next one to recycle.
	/// </summary>
	private int countIndex = 0;
	private List<string> bgTypeList = new List<string>();
	public GameObject objTarget;
	/// <summary>
	/// Map the tiles were last built for; it is null until the first initScrollingMap, which
	/// compares against it to decide whether tiles can be reused.
	/// </summary>
	private MAP_ID? _selectedMapID;

	/// <summary>
	/// Same objects as listBG, kept as GameObjects so that a map change can destroy them.
	/// </summary>
	private List<GameObject> _bgObjList = new List<GameObject>();
	/// <summary>
	/// Level number appended to the zombie map's clip names in _checkMapAnimation; _setZombieMap
	/// sets it.
	/// </summary>
	private int _mapLevel = 0;
	/// <summary>
	/// True when the current map plays tile clips, so recycled tiles need their animator stopped.
	/// </summary>
	private bool _isAnimationMap = false;
	// Use this for initialization
	void Awake() {
		// Cached as the object that the iTween calls move.
		_myObject = gameObject;
	}

	void Start() {
		// Builds the tiles for the map selected in UserData as soon as the component starts.
		initScrollingMap(Singleton<UserData>.Instance.selectedMapID);
	}

	/// <summary>
	/// Appends the map's ordered sprite names to bgTypeList, sets rollingMap and loads the tile
	/// prefab from Resources. It only appends, so the caller clears the list first, and an ID with
	/// no case returns null.
	/// </summary>
	private GameObject _getMapPrefab(MAP_ID mapID) {
		GameObject bgObj = null;
		switch (mapID) {
		case MAP_ID.MAP_CITY:
			bgTypeList.AddRange(new string[]{"bg_a_1", "bg_a_2", "bg_a_3", "bg_a_4", "bg_a_5", "bg_a_6", "bg_a_7", "bg_a_8",
			"bg_b_1", "bg_b_2", "bg_b_3", "bg_b_4",
			"bg_c_1", "bg_c_2", "bg_c_3", 
			"bg_d_1", "bg_d_2", "bg_d_3", "bg_d_4",
			"bg_e_1", "bg_e_2", "bg_d_1", "bg_d_2", "bg_d_3", "bg_d_4", "bg_f_1", "bg_f_2",
			"bg_d_1", "bg_d_2", "bg_d_3", "bg_d_4", "bg_g_1", "bg_g_2",
			"bg_d_1", "bg_d_2", "bg_d_3", "bg_d_4"
			});
			// The city list holds 37 names, so a restart index of 33 makes the last four names,
			// bg_d_1 to bg_d_4, repeat after the first pass.
			rollingMap = 33;
			bgObj = Resources.Load("Prefab/SpriteBG_Prefab", typeof(GameObject)) as GameObject;
			break;
		case MAP_ID.MAP_JUNGLE:
			bgTypeList.AddRange(new string[]{"bg2_a_1", "bg2_a_2", "bg2_a_3", "bg2_a_4", "bg2_a_5", "bg2_a_6", "bg2_a_7",
			"bg2_a_8", "bg2_a_9", "bg2_a_10", "bg2_a_11", "bg2_a_12", "bg2_a_13", "bg2_a_14", "bg2_a_15",
			"bg2_a_16", "bg2_a_17", "bg2_a_18", "bg2_a_19", "bg2_a_20", "bg2_a_21",
			"bg2_b_1", "bg2_b_2",
			"bg2_c_1", "bg2_c_2",
			"bg2_b_1", "bg2_b_2",
			"bg2_b_1", "bg2_b_2",
			"bg2_d_1", "bg2_d_2", "bg2_d_3",
			"bg2_b_1", "bg2_b_2",
			"bg2_e_1", "bg2_e_2", "bg2_e_3",
			"bg2_b_1", "bg2_b_2",
			"bg2_f_1", "bg2_f_2",
			"bg2_b_1", "bg2_b_2",
			"bg2_d_1", "bg2_d_2", "bg2_d_3"
		});
			rollingMap = 41;
			bgObj = Resources.Load("Prefab/SpriteBG_Prefab2", typeof(GameObject)) as GameObject;
			break;
		case MAP_ID.MAP_SPACECITY:
			bgTypeList.AddRange(new string[]{"bg3_a_1", "bg3_a_2", "bg3_a_3", "bg3_a_4", "bg3_a_5", "bg3_a_6", "bg3_a_7",
			"bg3_a_8", "bg3_a_9", "bg3_a_10", "bg3_a_11", "bg3_a_12", "bg3_a_13", "bg3_a_14", "bg3_a_15",
			"bg3_a_16", "bg3_a_17", "bg3_a_18", "bg3_a_19", "bg3_a_20", "bg3_a_21", "bg3_a_22", "bg3_a_23",
			"bg2_b_1", "bg2_b_2",
			"bg2_b_1",
			"bg3_b_1", "bg3_b_2",
			"bg2_b_1", "bg2_b_2",
			"bg3_c_1", "bg3_c_2",
			"bg2_b_1", "bg2_b_2",
			"bg3_d_1", "bg3_d_2", 
			"bg2_b_1", "bg2_b_2",
			"bg3_e_1", "bg3_e_2",
			"bg2_b_1", "bg2_b_2",
			"bg3_f_1", "bg3_f_2"
		});
			rollingMap = 37;
			bgObj = Resources.Load("Prefab/SpriteBG_Prefab3", typeof(GameObject)) as GameObject;
			break;
		case MAP_ID.MAP_TOWER:
			bgTypeList.AddRange(new string[]{"bg4_a_1", "bg4_a_2", "bg4_a_3",
			"bg4_b_1", "bg4_b_2",
			"bg4_d_1", "bg4_d_2",
			"bg4_c_1", "bg4_c_2",
			"bg4_e_1", "bg4_e_2",
			"bg4_b_1", "bg4_b_2",
			"bg4_f_1", "bg4_f_2",
			"bg4_c_1", "bg4_c_2",
			"bg4_g_1", "bg4_g_2",
			"bg4_b_1", "bg4_b_2",
			"bg4_h_1", "bg4_h_2",
			"bg4_c_1", "bg4_c_2",
			"bg4_i_1", "bg4_i_2",
			"bg4_b_1", "bg4_b_2",
			"bg4_j_1", "bg4_j_2",
			"bg4_c_1", "bg4_c_2"
		});
			rollingMap = 23;
			bgObj = Resources.Load("Prefab/SpriteBG_Prefab", typeof(GameObject)) as GameObject;
			break;
		case MAP_ID.MAP_TREE:
			bgTypeList.AddRange(new string[]{"bg5_a_1", "bg5_a_2", "bg5_a_3",  "bg5_a_4", "bg5_a_5", "bg5_a_6",  "bg5_a_7", "bg5_a_8", "bg5_a_9", "bg5_a_10",
			"bg5_a_11", "bg5_a_12", "bg5_a_13", "bg5_a_14",  "bg5_a_15", "bg5_a_16", "bg5_a_17", "bg5_a_18",  "bg5_a_19", "bg5_a_20", "bg5_a_21", "bg5_a_22",
			"bg5_a_23", "bg5_a_24", "bg5_a_25", "bg5_a_26",  "bg5_a_27", "bg5_a_28", "bg5_a_29", "bg5_a_30",
			"bg5_b_1", "bg5_b_2", "bg5_b_3"});
			rollingMap = 27;
			bgObj = Resources.Load("Prefab/SpriteBG_Prefab5", typeof(GameObject)) as GameObject;
			break;
		case MAP_ID.MAP_CANDY:
			bgTypeList.AddRange(new string[]{"bg7_a_1", "bg7_a_2", "bg7_a_3", "bg7_a_4", "bg7_a_5", "bg7_a_6", "bg7_a_7",
			"bg7_a_8", "bg7_a_9", "bg7_a_10", "bg7_a_11", "bg7_a_12", "bg7_a_13", "bg7_a_14", "bg7_a_15",
			"bg7_a_16", "bg7_a_17",
			"bg7_b_1", "bg7_b_2", "bg7_b_3", "bg7_b_4", "bg7_b_5", "bg7_b_6", "bg7_b_7", "bg7_b_8" });
			rollingMap = 18;
			bgObj = Resources.Load("Prefab/SpriteBG_Prefab6", typeof(GameObject)) as GameObject;
			break;
		case MAP_ID.MAP_CEMETERY:
			bgTypeList.AddRange(new string[]{"bg8_a_1", "bg8_a_2", "bg8_a_3", "bg8_a_4", "bg8_a_5", "bg8_a_6", "bg8_a_7",
			"bg8_a_8", "bg8_a_9", "bg8_a_10", "bg8_a_11", "bg8_a_12", "bg8_a_13",
			"bg8_b_1", "bg8_b_2", 
			"bg8_c_1", "bg8_c_2",
			"bg8_d_1", "bg8_d_2",
			"bg8_e_1", "bg8_e_2",
			"bg8_h_1", "bg8_h_2"
		 });
			rollingMap = 17;
			bgObj = Resources.Load("Prefab/SpriteBG_Prefab7", typeof(GameObject)) as GameObject;
			break;
		case MAP_ID.MAP_CHINA:
			bgTypeList.AddRange(new string[]{"bg9_a_1", "bg9_a_2", "bg9_a_3", "bg9_a_4", "bg9_a_5", "bg9_a_6", "bg9_a_7",
			"bg9_a_8", "bg9_a_9", "bg9_a_10", "bg9_a_11", "bg9_a_12", "bg9_a_13", "bg9_a_14", "bg9_a_15", "bg9_a_16", "bg9_a_17",
			"bg9_b_1", "bg9_b_2",
			"bg9_c_1", "bg9_c_2", "bg9_c_3", "bg9_b_1", "bg9_b_2",
			"bg9_d_1", "bg9_d_2",
			"bg9_b_1", "bg9_b_2",
			"bg9_e_1", "bg9_e_2",
			"bg9_b_1", "bg9_b_2",
			"bg9_f_1", "bg9_f_2", "bg9_f_3", "bg9_f_4",
			"bg9_b_1", "bg9_b_2",
			"bg9_g_1"});
			rollingMap = 17;
			bgObj = Resources.Load("Prefab/SpriteBG_Prefab9", typeof(GameObject)) as GameObject;
			break;
		case MAP_ID.MAP_ARCADE:
			bgTypeList.AddRange(new string[]{"bg10_a_1", "bg10_a_2", "bg10_a_3", "bg10_a_4", "bg10_a_5", "bg10_a_6", "bg10_a_7",
			"bg10_a_8", "bg10_a_9", "bg10_a_10", "bg10_a_11", "bg10_a_12", "bg10_a_13", "bg10_a_14",
			"bg10_b_1", "bg10_b_2",
			"bg10_c_1", "bg10_c_2",
			"bg10_d_1", "bg10_d_2",
			"bg10_e_1", "bg10_e_2",
			"bg10_f_1", "bg10_f_2",
			"bg10_g_1", "bg10_g_2",
			"bg10_h_1", "bg10_h_2"});
			rollingMap = 20;
			bgObj = Resources.Load("Prefab/SpriteBG_Prefab10", typeof(GameObject)) as GameObject;
			break;
		case MAP_ID.MAP_WINTER:
			bgTypeList.AddRange(new string[]{"bg11_a_1", "bg11_a_2", "bg11_a_3", "bg11_a_4", "bg11_a_5", "bg11_a_6", "bg11_a_7",
			"bg11_a_8", "bg11_a_9", "bg11_a_10", "bg11_a_11", "bg11_a_12", "bg11_b_1", "bg11_b_2", 
			"bg11_c_1", "bg11_c_2",
			"bg11_d_1", "bg11_d_2",
			"bg11_e_1", "bg11_e_2",
			"bg11_f_1", "bg11_f_2",
			"bg11_g_1", "bg11_g_2"});
			rollingMap = 12;
			bgObj = Resources.Load("Prefab/SpriteBG_Prefab8", typeof(GameObject)) as GameObject;
			break;
		case MAP_ID.MAP_DESERT:
			bgTypeList.AddRange(new string[]{"bg12_a_1", "bg12_a_2", "bg12_a_3", "bg12_a_4", "bg12_a_5", "bg12_a_6", "bg12_a_7",
			"bg12_a_8", "bg12_a_9", "bg12_a_10", "bg12_a_11", "bg12_a_12", "bg12_a_13", "bg12_a_14", "bg12_a_15", 
			"bg12_a_16", "bg12_a_17", "bg12_a_18", "bg12_a_19", "bg12_a_20",
			"bg12_b_1", "bg12_b_2",
			"bg12_c_1", "bg12_c_2",
			"bg12_d_1", "bg12_d_2"});
			rollingMap = 20;
			bgObj = Resources.Load("Prefab/SpriteBG_Prefab10", typeof(GameObject)) as GameObject;
			break;

		case MAP_ID.MAP_PARK:
			bgTypeList.AddRange(new string[]{
				"bg13_a_1", "bg13_a_2", "bg13_a_3", "bg13_a_4", "bg13_a_5", "bg13_a_6", "bg13_a_7",
			"bg13_a_8", "bg13_a_9", "bg13_a_10", "bg13_a_11", "bg13_a_12", "bg13_a_13", "bg13_a_14", "bg13_a_15", 
			"bg13_a_16", "bg13_a_17", "bg13_a_18", "bg13_a_19", "bg13_a_20",
			"bg13_b_1", "bg13_b_2", "bg13_b_3", "bg13_b_4",
			"bg13_b_5", "bg13_b_6",
			"bg13_b_7", "bg13_b_8"
				});
			rollingMap = 20;
			bgObj = Resources.Load("Prefab/SpriteBG_Prefab6", typeof(GameObject)) as GameObject;
			break;
		case MAP_ID.MAP_BEACH:
			bgTypeList.AddRange(new string[]{
				"bg14_a_1", "bg14_a_2", "bg14_a_3", "bg14_a_4", "bg14_a_5", "bg14_a_6", "bg14_a_7",
				"bg14_a_8", "bg14_a_9", "bg14_a_10", "bg14_a_11", "bg14_a_12", "bg14_a_13", "bg14_a_14", "bg14_a_15", 
				"bg14_b_1", "bg14_b_2", "bg14_b_3", "bg14_b_4",
				"bg14_b_5", "bg14_b_6",
				"bg14_b_7", "bg14_b_8", "bg14_b_9", "bg14_b_10", "bg14_b_11", "bg14_b_12"
			});
			rollingMap = 15;
			bgObj = Resources.Load("Prefab/SpriteBG_Prefab7", typeof(GameObject)) as GameObject;
			break;
		case MAP_ID.MAP_SCHOOL:
			bgTypeList.AddRange(new string[]{
				"bg15_a_1", "bg15_a_2", "bg15_a_3", "bg15_a_4", "bg15_a_5", "bg15_a_6", "bg15_a_7",
				"bg15_a_8", "bg15_a_9", "bg15_a_10", "bg15_a_11", "bg15_a_12", "bg15_a_13", "bg15_a_14", "bg15_a_15", 
				"bg15_a_16", "bg15_a_17", "bg15_a_18", "bg15_a_19", "bg15_a_20",
				"bg15_b_1", "bg15_b_2", "bg15_b_3", "bg15_b_4",
				"bg15_b_5", "bg15_b_6",
				"bg15_b_7", "bg15_b_8", "bg15_b_9", "bg15_b_10", "bg15_b_11", "bg15_b_12"
			});
			rollingMap = 20;
			bgObj = Resources.Load("Prefab/SpriteBG_Prefab4", typeof(GameObject)) as GameObject;
			break;
		case MAP_ID.MAP_ROBOTBASE:
			bgTypeList.AddRange(new string[]{
				"bg16_a_1", "bg16_a_2", "bg16_a_3", "bg16_a_4", "bg16_a_5", "bg16_a_6", "bg16_a_7",
				"bg16_a_8", "bg16_a_9", "bg16_a_10", "bg16_a_11", "bg16_a_12", "bg16_a_13", "bg16_a_14", "bg16_a_15", 
				"bg16_a_16", "bg16_a_17", "bg16_a_18", "bg16_a_19", "bg16_a_20", "bg16_a_21",
				"bg16_b_1", "bg16_b_2", "bg16_b_3", "bg16_b_4",
				"bg16_b_5","bg16_b_6", "bg16_b_7","bg16_b_8",
				"bg16_b_9", "bg16_b_10", "bg16_b_11"
			});
			rollingMap = 20;
			bgObj = Resources.Load("Prefab/SpriteBG_Prefab13", typeof(GameObject)) as GameObject;
			break;
		case MAP_ID.MAP_CLASSROOM:
			bgTypeList.AddRange(new string[]{
				"bg17_a_1", "bg17_a_2", "bg17_a_3", "bg17_a_4", "bg17_a_5", "bg17_a_6", "bg17_a_7",
				"bg17_a_8", "bg17_a_9", "bg17_a_10", "bg17_a_11", "bg17_a_12", "bg17_a_13", "bg17_a_14", "bg17_a_15", 
				"bg17_a_16", "bg17_a_17",
				"bg17_b_1", "bg17_b_2", "bg17_b_3", "bg17_b_4",
				"bg17_b_5", "bg17_b_6", "bg17_b_7","bg17_b_8",
				"bg17_b_9", "bg17_b_10", "bg17_b_11", "bg17_b_12",
				"bg17_b_13", "bg17_b_14", "bg17_b_15"
			});
			rollingMap = 17;
			bgObj = Resources.Load("Prefab/SpriteBG_Prefab14", typeof(GameObject)) as GameObject;
			break;
		case MAP_ID.MAP_SOILEDCITY:
			// These three maps fill bgTypeList through helper methods, and the first two entries
			// land on the tiles that _checkMapAnimation gives clips to.
			_setZombieMap();
			rollingMap = 22;
			bgObj = Resources.Load("Prefab/SpriteBG_Prefab11", typeof(GameObject)) as GameObject;
			break;
		case MAP_ID.MAP_HELLCITY:
			_setHellcityMap();
			rollingMap = 19;
			bgObj = Resources.Load("Prefab/SpriteBG_Prefab12", typeof(GameObject)) as GameObject;
			break;
		case MAP_ID.MAP_UFOCITY:
			_setUfocityMap();
			rollingMap = 13;
			bgObj = Resources.Load("Prefab/SpriteBG_Prefab12", typeof(GameObject)) as GameObject;
			break;
		case MAP_ID.MAP_BONUS:
			bgTypeList.AddRange(new string[]{"bg6_a_1", "bg6_a_2", "bg6_a_3", "bg6_a_4", "bg6_a_5", "bg6_a_6",
			"bg6_b_1", "bg6_b_2"});
			rollingMap = 6;
			bgObj = Resources.Load("Prefab/SpriteBG_Prefab8", typeof(GameObject)) as GameObject;
			break;
		}
		return bgObj;
	}

	/// <summary>
	/// Lays out the four tiles from the start of the map's list. On the first call, or for a
	/// different map, it reloads the list and prefab, destroys the old tiles and instantiates four
	/// new ones; for the same map it keeps the existing tiles. mapID must have a case in
	/// _getMapPrefab, because the returned prefab is dereferenced right away.
	/// </summary>
	public void initScrollingMap(MAP_ID mapID) {
		// Cursor state is reset before either branch, so the tiles take names 0 to 3 and recycling
		// starts from tile 0 with tile 3 on top.
		nextMap = 0;
		countIndex = 0;
		endBg = 3;
		// Cleared here and set again by _checkMapAnimation only for animated maps, so switching
		// away from one drops the animator stop in MapScrollingUpdate.
		_isAnimationMap = false;

		if(_selectedMapID == null || _selectedMapID.Value != mapID) {
			// This must come before _getMapPrefab, which appends to the list.
			bgTypeList.Clear();
			GameObject bgObj = (GameObject)_getMapPrefab(mapID);
			// Measured on the prefab itself, so the tile height is known before any tile exists.
			SpriteSize = bgObj.transform.GetComponent<tk2dSprite>().GetBounds().size;
			// Tiles from the previous map are destroyed and both lists emptied, so listBG again
			// holds exactly the four new tiles.
			if(_bgObjList.Count > 0) {
				for(int i=0; i<_bgObjList.Count; i++) {
					Destroy(_bgObjList[i]);
				}
				_bgObjList.Clear();
				listBG.Clear();
			}

			
			// Four tiles are stacked upward from local y 0, one tile height apart; Reset and
			// endBg's starting value of 3 rely on this count.
			for(int i=0; i<4; i++) {
				GameObject tempObj = Instantiate(bgObj, new Vector3(0f, 0f, 1f), Quaternion.identity) as GameObject;
				// Parenting to this object lets the iTween moves carry the whole stack.
				tempObj.transform.parent = this.transform;
				tempObj.transform.localPosition = new Vector3(0, i*SpriteSize.y, 1);
				tempObj.GetComponent<tk2dSprite>().SetSprite(bgTypeList[nextMap]);

				//일단 클리어 되었거나 보너스맵이면 색을 입힘
				if(Singleton<GameData>.Instance.getIsUnlockMap(mapID) || mapID == MAP_ID.MAP_BONUS || mapID == MAP_ID.MAP_HELLCITY || mapID == MAP_ID.MAP_SOILEDCITY || mapID == MAP_ID.MAP_UFOCITY || (Singleton<GameData>.Instance.isLimitedChallenge && mapID == MAP_ID.MAP_CLASSROOM)) {
					if(Singleton<GameData>.Instance.GameManager != null) {
						tempObj.GetComponent<MeshRenderer>().material.shader = Singleton<GameData>.Instance.GameManager.shaderDefault;
					}
				} else {
					if(Singleton<GameData>.Instance.GameManager != null) {
						tempObj.GetComponent<MeshRenderer>().material.shader = Singleton<GameData>.Instance.GameManager.shaderGrayScale;
					}
				}

				// This is called before nextMap advances, so it sees this tile's list index.
				_checkMapAnimation(mapID, tempObj, nextMap);

				nextMap++;
				listBG.Add(tempObj.GetComponent<tk2dSprite>());
				_bgObjList.Add(tempObj);
			}
		} else {
			// Same-map path, which keeps the existing objects and only re-skins, repositions and
			// re-shades them with the first listBG.Count names.
			for(int i=0; i<listBG.Count; i++) {
				listBG[i].SetSprite(bgTypeList[nextMap]);
				listBG[i].transform.localPosition = new Vector3(0, i*SpriteSize.y, 1);

				//일단 클리어 되었거나 보너스맵이면 색을 입힘
				if(Singleton<GameData>.Instance.getIsUnlockMap(mapID) || mapID == MAP_ID.MAP_BONUS || mapID == MAP_ID.MAP_HELLCITY || mapID == MAP_ID.MAP_SOILEDCITY || mapID == MAP_ID.MAP_UFOCITY || (Singleton<GameData>.Instance.isLimitedChallenge && mapID == MAP_ID.MAP_CLASSROOM)) {
					if(Singleton<GameData>.Instance.GameManager != null) {
						listBG[i].GetComponent<MeshRenderer>().material.shader = Singleton<GameData>.Instance.GameManager.shaderDefault;
					}
				} else {
					if(Singleton<GameData>.Instance.GameManager != null) {
						listBG[i].GetComponent<MeshRenderer>().material.shader = Singleton<GameData>.Instance.GameManager.shaderGrayScale;
					}
				}
				_checkMapAnimation(mapID, listBG[i].gameObject, nextMap);

				nextMap++;
			}
		}
		// Recorded last so that the next call can tell whether the map changed.
		_selectedMapID = mapID;
	}
	/// <summary>
	/// For the three animated maps, plays a clip on the tiles holding list entries 0 and 1 and
	/// flags the map as animated; other maps are left untouched. The zombie clip names carry
	/// _mapLevel, so level 2 would give map_zombie1_2 and map_zombie2_2.
	/// </summary>
	private void _checkMapAnimation(MAP_ID mapID, GameObject mapObj, int mapIndex) {
		if(mapID == MAP_ID.MAP_SOILEDCITY) {
			if(mapIndex == 0) {
				mapObj.GetComponent<tk2dSpriteAnimator>().Play("map_zombie1_" + _mapLevel);
			} else if(mapIndex == 1) {
				mapObj.GetComponent<tk2dSpriteAnimator>().Play("map_zombie2_" + _mapLevel);
			}
			_isAnimationMap = true;
		} else if(mapID == MAP_ID.MAP_HELLCITY) {
			if(mapIndex == 0) {
				mapObj.GetComponent<tk2dSpriteAnimator>().Play("map_hell1_1");
			} else if(mapIndex == 1) {
				mapObj.GetComponent<tk2dSpriteAnimator>().Play("map_hell2_1");
			}	
			_isAnimationMap = true;
		} else if(mapID == MAP_ID.MAP_UFOCITY) {
			if(mapIndex == 0) {
				mapObj.GetComponent<tk2dSpriteAnimator>().Play("map_ufo1_1");
			} else if(mapIndex == 1) {
				mapObj.GetComponent<tk2dSpriteAnimator>().Play("map_ufo2_1");
			}
			_isAnimationMap = true;
		}
	}

	private void _setHellcityMap() {
		bgTypeList.AddRange(new string[]{
			"bg_hell_a_1_ani1", "bg_hell_a_2_ani1", "bg_hell_a_3", "bg_hell_a_4", "bg_hell_a_5", "bg_hell_a_6", "bg_hell_a_7",
				"bg_hell_a_8", "bg_hell_a_9", "bg_hell_a_10", "bg_hell_a_11", "bg_hell_a_12", "bg_hell_a_13", "bg_hell_a_14", "bg_hell_a_15", 
			"bg_hell_a_16", "bg_hell_a_17", "bg_hell_a_18", "bg_hell_a_19",
					"bg_hell_b_1", "bg_hell_b_2", "bg_hell_c_1", "bg_hell_c_2", "bg_hell_d_1", "bg_hell_d_2", "bg_hell_e_1", "bg_hell_e_2"
		});
	}

	public void _setUfocityMap() {
		bgTypeList.AddRange(new string[]{
			"bg_space_a_1_ani1", "bg_space_a_2_ani1", "bg_space_a_3", "bg_space_a_4", "bg_space_a_5", "bg_space_a_6", "bg_space_a_7",
				"bg_space_a_8", "bg_space_a_9", "bg_space_a_10", "bg_space_a_11", "bg_space_a_12",
				"bg_space_b_1", "bg_space_b_2", "bg_space_b_3", "bg_space_b_4", "bg_space_b_5", "bg_space_b_6", "bg_space_b_7",
				"bg_space_b_8", "bg_space_b_9"
		});
	}

	/// <summary>
	/// Appends the zombie map's names, with the level built into the first two names, and stores
	/// that level in _mapLevel for the clip names.
	/// </summary>
	private void _setZombieMap() {
		int custom = 1;
		int rank = 1;
		if(custom >= 1000) {
			rank = 3;
		} else if(custom >= 500) {
			rank = 2;
		}
		rank = 3;
		_mapLevel = rank;
		bgTypeList.AddRange(new string[]{
			"bg_mode1_a1_" + rank + "_ani1", "bg_mode1_a2_" + rank + "_ani1", "bg_mode1_a3", "bg_mode1_a4", "bg_mode1_a5", "bg_mode1_a6", "bg_mode1_a7",
				"bg_mode1_a8", "bg_mode1_a9", "bg_mode1_a10", "bg_mode1_a11", "bg_mode1_a12",
				"bg_mode1_a13", "bg_mode1_a14", "bg_mode1_a15", "bg_mode1_a16", "bg_mode1_a17",
				"bg_mode1_a18", "bg_mode1_a19", "bg_mode1_a20", "bg_mode1_a21", "bg_mode1_a22",
		"bg_mode1_b1", "bg_mode1_b2", "bg_mode1_c1", "bg_mode1_c2", "bg_mode1_d1", "bg_mode1_d2", "bg_mode1_e1", "bg_mode1_e2"
		});
	}

	/// <summary>
	/// Moves objTarget by speed and eases toward it, then recycles at most one tile per call. When
	/// the bottom tile's world y drops below minus one tile height, that tile moves directly above
	/// the top tile and takes the next name. For example, tile 0 goes above tile 3, endBg becomes 0
	/// and countIndex becomes 1.
	/// </summary>
	public void MapScrollingUpdate(Vector3 Target) {
		objTarget.transform.Translate(0, speed, 0);
		// Eases this object toward the target's new position over 0.4 seconds.
		iTween.MoveTo(_myObject, objTarget.transform.position, 0.4f);
		if(listBG[countIndex].transform.position.y < -SpriteSize.y) {
			listBG[countIndex].transform.position = listBG[endBg].transform.position + new Vector3(0, SpriteSize.y, 0);
			// A playing clip would keep changing frames, so the animator is stopped before the
			// static name is set.
			if(_isAnimationMap) {
				listBG[countIndex].GetComponent<tk2dSpriteAnimator>().Stop();
			}
			listBG[countIndex].SetSprite(bgTypeList[nextMap]);
			endBg = countIndex;
			nextMap++;

			countIndex++;
			// Once past the last name, names continue from rollingMap; for example, the bonus
			// map's 8 names then loop over indices 6 and 7.
			if(nextMap >= bgTypeList.Count) {
				nextMap = rollingMap;
			}
			// countIndex cycles over the four tiles, so they keep recycling in the order they were
			// stacked.
			if (countIndex >= listBG.Count) {
				countIndex = 0;
			}
		}
	}

	/// <summary>
	/// Returns to the starting layout: cursors go back to the beginning, speed becomes 0, this
	/// object and objTarget move to the same local point, and the four tiles are restacked with
	/// names 0 to 3. A prior initScrollingMap is required, because this reads _selectedMapID.Value
	/// and four listBG entries.
	/// </summary>
	public void Reset() {
		countIndex = 0;
		endBg = 3;
		nextMap = 0;
		speed = 0;
		transform.localPosition = new Vector3(3.6f, 2.5f, 10);
		objTarget.transform.localPosition = new Vector3(3.6f, 2.5f, 10);
		// A 0.01 second tween lands this object on the target almost at once.
		iTween.MoveTo(_myObject, objTarget.transform.position, 0.01f);
		for(int i=0; i<4; i++) {
			listBG[i].transform.localPosition = new Vector3(0, i*SpriteSize.y, 1);
			listBG[i].GetComponent<tk2dSprite>().SetSprite(bgTypeList[nextMap]);
			// Restarts the clips on the first two tiles for animated maps, and _isAnimationMap is
			// set again for them.
			_checkMapAnimation(_selectedMapID.Value, listBG[i].gameObject, nextMap);
			nextMap++;
		}
	}
}
