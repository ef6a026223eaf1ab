/*
 * Runs the rice-cake event popup, showing the saved rice-cake count and the collected pieces of
 * the current event item. initEventRicecakePopup refreshes both views. It is also passed as the
 * closing callback to the mortar panel and to the reward panel, so the popup redraws whenever
 * either one finishes. Five rice cakes buy one mortar pick through onSelectGiftGet. A full piece
 * set enables onSelectItemComplete, whose animation clears the pieces and grants a pet or
 * character.
 */
using UnityEngine;
using System.Collections.Generic;

public class EventRicecakePopupManager : MonoBehaviour, IPopupUI {

    public UILabel ricecakeLabel;

    public GameObject ricecakeCompleteButton;
    public GameObject ricecakeCompleteButtonOn;

    public GameObject giftButton;
    public GameObject giftButtonIcon;

    private int _eventItemCount;
    /// <summary>
    /// Rice cakes spent per mortar pick. With 7 saved, a pick leaves 2, and the gift button turns
    /// off.
    /// </summary>
    private readonly int GIFT_EVENT_ITEM_COUNT = 5;

    private int _eventPieceCount;

    /// <summary>
    /// Flags checked by the tap handlers, kept in step with the button sprites by the two _setOn
    /// methods.
    /// </summary>
    private bool _isOnGiftButton;
    private bool _isOnItemCompleteButton;

    public AudioClip soundItemComplete;

    public GameObject itemToadBg;
    public GameObject itemQueenBg;
    public GameObject itemEmperorBg;

    public List<GameObject> itemToadPieceList = new List<GameObject>();
    public List<GameObject> itemQueenPieceList = new List<GameObject>();
    public List<GameObject> itemEmperorPieceList = new List<GameObject>();
    public GameObject itemPieceComplete;

    public GameObject giftComplete;

    public GameObject itemCompletePanel;
    public GameObject itemCompleteAnimation;

    public GameObject mortarPanel;


    void OnEnable() {
        Singleton<GameData>.Instance.popupUIList.Add(this);
    }

    void OnDisable() {
        if (Singleton<GameData>.Instance != null) {
            if (Singleton<GameData>.Instance.popupUIList.Contains(this)) {
                Singleton<GameData>.Instance.popupUIList.Remove(this);
            }
        }
    }

    public void initEventRicecakePopup() {
        // Assigned rather than added, so calling init again after every reward does not stack
        // handlers.
        itemCompleteAnimation.GetComponent<tk2dSpriteAnimator>().AnimationCompleted = _eventRewardAnimationComplete;

        // Order matters: _updateEventPiece runs second and, when the piece set is full, turns the
        // gift button off even if enough rice cakes are saved.
        _updateEventItemLabel();
        _updateEventPiece();
    }


    //항목 획득하기 버튼 ON, OFF
    private void _setOnGiftGetButton(bool isOn) {
        if (isOn) {
            giftButton.GetComponent<UISprite>().spriteName = "ui_event_button_reward";
            giftButtonIcon.GetComponent<UISprite>().spriteName = "ui_event_image_ricecake";
        }
        else {
            giftButton.GetComponent<UISprite>().spriteName = "ui_event_button_reward_off";
            giftButtonIcon.GetComponent<UISprite>().spriteName = "ui_event_image_ricecake_off";
        }

        _isOnGiftButton = isOn;
    }

    //획득 버튼 ON, OFF
    private void _setOnItemCompleteButton(bool isOn) {
        // Turning this button on also turns the gift button off, so a full piece set takes
        // precedence over a mortar pick.
        if (isOn) {
            ricecakeCompleteButton.GetComponent<UISprite>().spriteName = "ui_event_button_complete";
            ricecakeCompleteButtonOn.SetActive(true);
            _setOnGiftGetButton(false);
        }
        else {
            ricecakeCompleteButton.GetComponent<UISprite>().spriteName = "ui_event_button_complete_off";
            ricecakeCompleteButtonOn.SetActive(false);
        }

        _isOnItemCompleteButton = isOn;
    }

    
    //아이템 획득 정보 업데이트
    private void _updateEventPiece() {
        // All three backgrounds are hidden first, so only the current item's background stays
        // visible, or none once the pieces are complete.
        itemToadBg.SetActive(false);
        itemQueenBg.SetActive(false);
        itemEmperorBg.SetActive(false);

        if (Singleton<GameData>.Instance.getIsCompleteEventItemPiece()) {
            itemPieceComplete.SetActive(true);

            _setOnItemCompleteButton(false);

            _isOnItemCompleteButton = false;
        }
        else {
            // Every piece is hidden before the first _eventPieceCount pieces are shown, so a count
            // reset to 0 clears the display.
            for (int i = 0; i < itemToadPieceList.Count; i++) {
                itemToadPieceList[i].SetActive(false);
            }

            for (int i = 0; i < itemQueenPieceList.Count; i++) {
                itemQueenPieceList[i].SetActive(false);
            }

            for (int i = 0; i < itemEmperorPieceList.Count; i++) {
                itemEmperorPieceList[i].SetActive(false);
            }

            _eventPieceCount = Singleton<UserData>.Instance.getEventData(GameData.EVENT_ID.EVENT_PIECE_COUNT);

            int eventItemIndex = Singleton<GameData>.Instance.getEventItemIndex();

            // Index 1 uses the toad set, index 2 the queen set, and any other value the emperor
            // set. The list used must hold at least as many objects as the saved count; with 3
            // saved, objects 0 to 2 are shown.
            if (eventItemIndex == 1) {
                itemToadBg.SetActive(true);

                for (int i = 0; i < _eventPieceCount; i++) {
                    itemToadPieceList[i].SetActive(true);
                }

                // The complete button turns on once the saved count reaches getMaxEventPiece for
                // this item.
                if (_eventPieceCount >= Singleton<GameData>.Instance.getMaxEventPiece(eventItemIndex)) {
                    _setOnItemCompleteButton(true);
                }
                else {
                    _setOnItemCompleteButton(false);
                }
            }
            else if (eventItemIndex == 2) {
                itemQueenBg.SetActive(true);

                for (int i = 0; i < _eventPieceCount; i++) {
                    itemQueenPieceList[i].SetActive(true);
                }

                if (_eventPieceCount >= Singleton<GameData>.Instance.getMaxEventPiece(eventItemIndex)) {
                    _setOnItemCompleteButton(true);
                }
                else {
                    _setOnItemCompleteButton(false);
                }
            }
            else {
                itemEmperorBg.SetActive(true);

                for (int i = 0; i < _eventPieceCount; i++) {
                    itemEmperorPieceList[i].SetActive(true);
                }

                if (_eventPieceCount >= Singleton<GameData>.Instance.getMaxEventPiece(eventItemIndex)) {
                    _setOnItemCompleteButton(true);
                }
                else {
                    _setOnItemCompleteButton(false);
                }
            }
        }
    }


    //이벤트 보상 획득 상황 업데이트
    private void _updateEventItemLabel() {
        // When the event is complete, giftComplete is shown and the label is left as it was.
        // Otherwise the saved count is shown and compared against five.
        if (Singleton<GameData>.Instance.getIsCompleteEvent()) {
            giftComplete.SetActive(true);

            _setOnGiftGetButton(false);
        }
        else {
            _eventItemCount = Singleton<UserData>.Instance.getEventData(GameData.EVENT_ID.EVENT_ITEM_COUNT);
            ricecakeLabel.text = _eventItemCount.ToString();

            if (_eventItemCount >= GIFT_EVENT_ITEM_COUNT) {
                _setOnGiftGetButton(true);
            }
            else {
                _setOnGiftGetButton(false);
            }
        }
    }


    //아이템 획득하기
    public void onSelectItemComplete() {
        // Taps are ignored while the complete button is off.
        if (!_isOnItemCompleteButton) {
            return;
        }

        // The panel stays up until the animation's completion handler hides it.
        itemCompletePanel.SetActive(true);

        int eventItemIndex = Singleton<GameData>.Instance.getEventItemIndex();

        if (eventItemIndex == 1) {
            itemCompleteAnimation.GetComponent<tk2dSpriteAnimator>().Play("toad_complete");
        }
        else if (eventItemIndex == 2) {
            itemCompleteAnimation.GetComponent<tk2dSpriteAnimator>().Play("queen_complete");
        }
        else {
            itemCompleteAnimation.GetComponent<tk2dSpriteAnimator>().Play("emperor_complete");
        }

        Singleton<GameData>.Instance.GameManager.playAudioClip(soundItemComplete);
    }

    /// <summary>
    /// Clears the saved piece count before granting the reward. It then opens the reward panel for
    /// the pet or character tied to the item index, with initEventRicecakePopup to redraw
    /// afterwards.
    /// </summary>
    private void _eventRewardAnimationComplete(tk2dSpriteAnimator anim, tk2dSpriteAnimationClip clip) {
        itemCompletePanel.SetActive(false);
        Singleton<UserData>.Instance.setEventData(GameData.EVENT_ID.EVENT_PIECE_COUNT, 0);

        int eventItemIndex = Singleton<GameData>.Instance.getEventItemIndex();

        if (eventItemIndex == 1) {
            Singleton<GameData>.Instance.spriteMgr.showRewardPanel(GameData.MYSTERY_ITEM_TYPE.PET, null, 0, null, GameData.PET_ID.PET_TOAD, 0, initEventRicecakePopup);
        }
        else if (eventItemIndex == 2) {
            Singleton<GameData>.Instance.spriteMgr.showRewardPanel(GameData.MYSTERY_ITEM_TYPE.CHARACTER, GameData.CHAR_ID.CHAR_QUEEN, 0, null, null, 0, initEventRicecakePopup);
        }
        else {
            Singleton<GameData>.Instance.spriteMgr.showRewardPanel(GameData.MYSTERY_ITEM_TYPE.CHARACTER, GameData.CHAR_ID.CHAR_EMPEROR, 0, null, null, 0, initEventRicecakePopup);
        }
    } 


    //이벤트 보상 획득하기
    public void onSelectGiftGet() {
        if (!_isOnGiftButton) {
            return;
        }

        // Subtracts five from the saved count and refreshes the label before opening the mortar
        // panel. initEventRicecakePopup is passed along, so this popup redraws when that panel
        // closes.
        if (_eventItemCount >= GIFT_EVENT_ITEM_COUNT) {
            Singleton<UserData>.Instance.setEventData(GameData.EVENT_ID.EVENT_ITEM_COUNT, (_eventItemCount - GIFT_EVENT_ITEM_COUNT));
            _updateEventItemLabel();
            
            mortarPanel.SetActive(true);
            mortarPanel.GetComponent<EventRicecakeMortarPopupManager>().initRicecakeMortarPopup(initEventRicecakePopup);
            
        }
    }


    //닫기
    public void onSelectClose() {
        // Destroying the object also disables it, so OnDisable removes it from popupUIList.
        Destroy(gameObject);
    }
}
