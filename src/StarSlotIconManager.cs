/*
 * Sets its own UISprite to the icon for a StarSlotManager.SLOT_TYPE and keeps that type so other
 * code can read it back through the type property.
 */
using UnityEngine;

public class StarSlotIconManager : MonoBehaviour {
    private StarSlotManager.SLOT_TYPE _type;
    
    public StarSlotManager.SLOT_TYPE type {
        get {
            return _type;
        }
    }

    /// <summary>
    /// Stores the type before changing the sprite, so the property and the icon always describe the
    /// same slot type.
    /// </summary>
    public void initIcon(StarSlotManager.SLOT_TYPE type)
    {
        _type = type;
        gameObject.GetComponent<UISprite>().spriteName = _getSlotIconFileName(type);
    }

    private string _getSlotIconFileName(StarSlotManager.SLOT_TYPE type)
	{	
        string iconFile = string.Empty;

		// Several sizes share a base name and differ by suffix, for example COIN_SMALL uses
		// "ui_slot_icon_coin" and COIN_BIG uses "ui_slot_icon_coin3". A type with no case here
		// returns an empty name.
		switch(type)
		{
			case StarSlotManager.SLOT_TYPE.COIN_SMALL:  		iconFile = "ui_slot_icon_coin"; break;
			case StarSlotManager.SLOT_TYPE.COIN_NORMAL: 		iconFile = "ui_slot_icon_coin2"; break;
			case StarSlotManager.SLOT_TYPE.COIN_BIG:    		iconFile = "ui_slot_icon_coin3"; break;
			case StarSlotManager.SLOT_TYPE.GEM_SMALL:   		iconFile = "ui_slot_icon_gem"; break;
			case StarSlotManager.SLOT_TYPE.GEM_NORMAL:  		iconFile = "ui_slot_icon_gem2"; break;
			case StarSlotManager.SLOT_TYPE.GEM_BIG:     		iconFile = "ui_slot_icon_gem3"; break;
			case StarSlotManager.SLOT_TYPE.COIN_BUFFx2: 		iconFile = "ui_slot_icon_coindouble"; break;
			case StarSlotManager.SLOT_TYPE.PET_BUFFx2:  		iconFile = "ui_slot_icon_petexp"; break;
			case StarSlotManager.SLOT_TYPE.PET_BUFFx3:  		iconFile = "ui_slot_icon_petexp2"; break;
			case StarSlotManager.SLOT_TYPE.PET_BUFFx4:  		iconFile = "ui_slot_icon_petexp3"; break;
			case StarSlotManager.SLOT_TYPE.PET_BUFFx5:  		iconFile = "ui_slot_icon_petexp4"; break;
			case StarSlotManager.SLOT_TYPE.CRYSTAL_SMALL:  		iconFile = "ui_slot_icon_crystal"; break;
			case StarSlotManager.SLOT_TYPE.CRYSTAL_NORMAL: 		iconFile = "ui_slot_icon_crystal2"; break;
			case StarSlotManager.SLOT_TYPE.CRYSTAL_BIG:    		iconFile = "ui_slot_icon_crystal3"; break;
		}

        return iconFile;
	}
}
