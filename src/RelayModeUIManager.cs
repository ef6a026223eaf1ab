/*
 * Runs the relay race against rival characters that spawn RELAY_ENEMY_DISTANCE stairs ahead of the
 * player. Rivals alternate between two GameManager slots, RelayEnemyPlayer and
 * NextRelayEnemyPlayer, chosen by _isNextPlayer. Each time the player's StaircaseCount equals the
 * active rival's stairsCount, relayModeCount rises and the next rival from getRelayCharacterInfo
 * spawns in the other slot, while the caught rival plays its drop animation. The rival icon slides
 * along a bar according to the stair gap, and a lead of RELAY_MAX_COUNT or more triggers the
 * player's HP drop.
 */
using UnityEngine;

public class RelayModeUIManager : MonoBehaviour
{
    public GameObject RelayPlayerPrefab;
    public GameObject relayPlayerIcon;
    public GameObject relayEnemyIcon;

    /// <summary>
    /// Names the slot of the rival being chased: false means RelayEnemyPlayer and true means
    /// NextRelayEnemyPlayer. createRelayPlayer writes into the slot this names.
    /// </summary>
    private bool _isNextPlayer = false;

    public void initRelayModeUI()
    {
        // Reset before spawning so the first rival lands in RelayEnemyPlayer.
        _isNextPlayer = false;

        // 릴레이 모드 다른 점
        GameData.RelayCharacterInfo info = Singleton<GameData>.Instance.getRelayCharacterInfo(0);

        // The first rival uses relay entry 0 and starts at stair index RELAY_ENEMY_DISTANCE, which
        // matches relayModeCount being set to 0 just below.
        createRelayPlayer(info.charID, info.skinIndex, info.updateTime, info.decreaseUpdateTime, Singleton<GameData>.Instance.RELAY_ENEMY_DISTANCE);

        Singleton<GameData>.Instance.relayModeCount = 0;
        Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().isNextPlayer = false;

        int skinIndex = Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].selectedSkinIndex;

        // Here skinList is indexed directly, including index 0.
        string iconString = Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].skinList[skinIndex].aniName.iconName;
        relayPlayerIcon.GetComponent<UISprite>().spriteName = iconString;
    }

    public void updateRelayModeGauge()
    {
        Singleton<GameData>.Instance.characterEffectDelay += Time.deltaTime;

        // The rival climbs between the player's steps too, so its lead is checked every frame.
        updateRelayMode();
    }

    public void updateRelayMode()
    {
        // 현재 타겟 캐릭
        int currentStairCount = 0;
        // The stair count is read from the active slot before any switch, so the icon update below
        // uses the caught rival's count on that frame.
        if (_isNextPlayer)
        {
            currentStairCount = Singleton<GameData>.Instance.GameManager.NextRelayEnemyPlayer.GetComponent<RelayPlayerMove>().stairsCount;

            // 계단 수가 같을 때
            if (Singleton<GameData>.Instance.StaircaseCount == currentStairCount)
            {
                // The flag is flipped before createRelayPlayer so the new rival goes into the
                // other slot and does not overwrite the one that then plays playDropAni. For
                // example, with the player and rival both at stair 12 and a distance of 5,
                // relayModeCount rises by 1 and the new rival spawns at stair 17.
                _isNextPlayer = false;

                // 릴레이 타겟 1증가
                Singleton<GameData>.Instance.relayModeCount += 1;

                // 이동하는 캐릭터들
                GameData.RelayCharacterInfo info = Singleton<GameData>.Instance.getRelayCharacterInfo(Singleton<GameData>.Instance.relayModeCount);

                createRelayPlayer(info.charID, info.skinIndex, info.updateTime, info.decreaseUpdateTime, Singleton<GameData>.Instance.StaircaseCount + Singleton<GameData>.Instance.RELAY_ENEMY_DISTANCE);

                Singleton<GameData>.Instance.GameManager.NextRelayEnemyPlayer.GetComponent<RelayPlayerMove>().playDropAni();
            }
        }
        else
        {
            currentStairCount = Singleton<GameData>.Instance.GameManager.RelayEnemyPlayer.GetComponent<RelayPlayerMove>().stairsCount;

            // 계단 수가 같을 때
            if (Singleton<GameData>.Instance.StaircaseCount == currentStairCount)
            {
                _isNextPlayer = true;

                // 릴레이 타겟 1증가
                Singleton<GameData>.Instance.relayModeCount += 1;

                // 이동하는 캐릭터들
                GameData.RelayCharacterInfo info = Singleton<GameData>.Instance.getRelayCharacterInfo(Singleton<GameData>.Instance.relayModeCount);

                createRelayPlayer(info.charID, info.skinIndex, info.updateTime, info.decreaseUpdateTime, Singleton<GameData>.Instance.StaircaseCount + Singleton<GameData>.Instance.RELAY_ENEMY_DISTANCE);

                Singleton<GameData>.Instance.GameManager.RelayEnemyPlayer.GetComponent<RelayPlayerMove>().playDropAni();
            }
        }

        // Update RelayEnemyIcon position
        _updateRelayEnemyIconPosition(currentStairCount);

        // This is the lead check. With RELAY_MAX_COUNT 10, a rival at stair 30 and the player at
        // 20 give 10, so playDropHpAction is called; it is called again on every pass while the
        // gap stays that large.
        if (currentStairCount - Singleton<GameData>.Instance.StaircaseCount >= Singleton<GameData>.Instance.RELAY_MAX_COUNT)
        {
            Singleton<GameData>.Instance.GameManager.Player.GetComponent<PlayerMove>().playDropHpAction();
        }
    }

    private void _updateRelayEnemyIconPosition(int enemyStairsCount)
    {
        int stairCountGap = enemyStairsCount - Singleton<GameData>.Instance.StaircaseCount;

        // The gap is scaled onto a 345-unit bar that starts at x -175, and the float cast avoids
        // integer division. A gap of 0 gives -175, a gap equal to RELAY_MAX_COUNT gives 170, and a
        // negative gap lands left of the start.
        float gapPosX = (stairCountGap / (float)Singleton<GameData>.Instance.RELAY_MAX_COUNT) * 345.0f;
        
        relayEnemyIcon.transform.localPosition = new Vector3(gapPosX - 175.0f, 470.0f, 0.0f);
    }

    /// <summary>
    /// Replaces the active rival with a fresh one built from the same relayModeCount entry, placed
    /// RELAY_ENEMY_DISTANCE ahead of the player's current stair. _isNextPlayer is unchanged, so the
    /// new object takes the same slot. For example, a player on stair 40 with a distance of 5
    /// spawns the rival at 45 and places the icon at gap 5.
    /// </summary>
    public void resetRelayPlayer()
    {
        // 릴레이 타겟 캐릭 리셋
        if (_isNextPlayer)
        {
            // Unity destroys the object at the end of the frame; the slot reference is replaced by
            // createRelayPlayer below.
            Destroy(Singleton<GameData>.Instance.GameManager.NextRelayEnemyPlayer);
        }
        else
        {
            Destroy(Singleton<GameData>.Instance.GameManager.RelayEnemyPlayer);
        }

        int relayEnemyDistance = Singleton<GameData>.Instance.StaircaseCount + Singleton<GameData>.Instance.RELAY_ENEMY_DISTANCE;

        // 이동하는 릴레이 개수
        GameData.RelayCharacterInfo info = Singleton<GameData>.Instance.getRelayCharacterInfo(Singleton<GameData>.Instance.relayModeCount);

        createRelayPlayer(info.charID, info.skinIndex, info.updateTime, info.decreaseUpdateTime, relayEnemyDistance);

        _updateRelayEnemyIconPosition(relayEnemyDistance);
    }

    public void destroyRelayPlayer()
    {
        // Unity's overloaded null comparison also treats already destroyed objects as null, so a
        // slot emptied earlier is skipped.
        if (Singleton<GameData>.Instance.GameManager.RelayEnemyPlayer != null)
        {
            Destroy(Singleton<GameData>.Instance.GameManager.RelayEnemyPlayer);
        }

        if (Singleton<GameData>.Instance.GameManager.NextRelayEnemyPlayer != null)
        {
            Destroy(Singleton<GameData>.Instance.GameManager.NextRelayEnemyPlayer);
        }
    }

    // Create Relay Enemy Player
    public void createRelayPlayer(GameData.CHAR_ID charID, int skinIndex, float updateTime, float decreaseUpdateTime, int stairsCount)
    {
        // The spawn position comes from the stage block at stairsCount, clamped to the last block
        // when the index runs past the list. For example, 100 blocks with stairsCount 105 uses
        // block 99, while setCharacterID still receives the unclamped 105.
        Vector3 spawnPos = Vector3.zero;

        // 스테이지 계단 배열보다 큰 경우
        if (Singleton<GameData>.Instance.GameManager.stageObj.GetComponent<StageMgr>().listStageBlock.Count <= stairsCount)
        {
            int maxLength = Singleton<GameData>.Instance.GameManager.stageObj.GetComponent<StageMgr>().listStageBlock.Count - 1;
            spawnPos = Singleton<GameData>.Instance.GameManager.stageObj.GetComponent<StageMgr>().listStageBlock[maxLength].objBlock.transform.position;
        }
        else
        {
            spawnPos = Singleton<GameData>.Instance.GameManager.stageObj.GetComponent<StageMgr>().listStageBlock[stairsCount].objBlock.transform.position;
        }

        GameObject relayPlayer = GameObject.Instantiate(RelayPlayerPrefab) as GameObject;
        relayPlayer.transform.parent = Singleton<GameData>.Instance.GameManager.transform;
        // Subtracting this vector moves the rival 0.34 to the right and lowers it by half a stair
        // height minus 0.6, relative to the block position.
        relayPlayer.GetComponent<RelayPlayerMove>().transform.position = spawnPos - (new Vector3(-0.34f, Singleton<GameData>.Instance.GameManager.StaircaseSize.y / 2.0f - 0.6f, 0.0f));
        relayPlayer.GetComponent<RelayPlayerMove>().setCharacterID(charID, skinIndex, updateTime, decreaseUpdateTime, stairsCount);

        string iconString = Singleton<GameData>.Instance.CharacterPath[charID].skinList[skinIndex].aniName.iconName;
        // The rival icon always switches to the newest rival's skin.
        relayEnemyIcon.GetComponent<UISprite>().spriteName = iconString;

        if (_isNextPlayer == false)
        {
            Singleton<GameData>.Instance.GameManager.RelayEnemyPlayer = relayPlayer;
        }
        else
        {
            Singleton<GameData>.Instance.GameManager.NextRelayEnemyPlayer = relayPlayer;
        }
    }
}
