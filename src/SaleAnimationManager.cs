/*
 * Picks one of three sprite-animation name prefixes from the sale level and loops it on the
 * sibling AnimationManager, registering that animation first only when the manager does not
 * already know the name, so repeated calls reuse the same registration.
 */
using UnityEngine;

public class SaleAnimationManager : MonoBehaviour {


    public enum SALE_PERCENT
    {
        SALE_20,
        SALE_40,
        SALE_60,
    }

    int _sale;
    string _aniName;
    public void runSaleAnimation(SALE_PERCENT salePercent)
    {
        

        // Anything other than SALE_60 or SALE_40 falls through to the 20 prefix.
        if (salePercent == SALE_PERCENT.SALE_60)
        {
            _aniName = "ui_character_sale60_";
        }
        else if (salePercent == SALE_PERCENT.SALE_40)
        {
            _aniName = "ui_character_sale40_";
        }
        else
        {
            _aniName = "ui_character_sale20_";
        }
        if (!GetComponent<AnimationManager>().existAnimationName(_aniName))
        {
            GetComponent<AnimationManager>().setAnimation(AnimationManager.SPRITE_TYPE.NGUI, _aniName, 5, 0.15f, false);
        }
        GetComponent<AnimationManager>().playAnimationLoop(_aniName);
    }
}
