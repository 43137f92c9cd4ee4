/*
 * Sets up the in-game character: init places the character prefab under this object with its own
 * scale, adds a Player, and moves the emotion object under the prefab's PositionEmotion child. The
 * other methods forward animation steps to Player.shared, Game.shared and UIManager.shared.
 */
using UnityEngine;
using CalsaRo;

public class IngameCharacter : MonoBehaviour
{

    public GameObject skilltextObj;
    public UILabel skilltext;
    public GameObject emotion;

    private bool bStart;

    public void init()
    {
        //캐릭터 설정 셋팅
        GameObject obj = (GameObject)AssetBundleManager.Instance.GetCharacter(Infomation.shared.chaInfo.CharacterPrefab);
        // The prefab's scale is read first and reapplied after NGUITools.AddChild.
        Vector3 scale = obj.transform.localScale;
        obj = NGUITools.AddChild(gameObject, obj);
        obj.transform.localScale = scale;

        obj.transform.localPosition = new Vector3(280, -560, 0);
        //캐릭터 추가
        Player m_player = obj.AddComponent<Player>();
        // The emotion object is reparented and centred on PositionEmotion.
        emotion.transform.parent = obj.transform.FindChild("PositionEmotion");
        emotion.transform.localPosition = Vector3.zero;
    }

    //캐릭터 등장 =크기 변
    public void ScaleLerp()
    {
        Player.shared.ScaleAniLerp();
    }

    //게임&캐릭터 스타트 애니메이션 끝
    public void StartAniEnd()
    {
        // Puts both game and player into idle, then enables the option button collider.
        Game.shared.IdleAnimation();
        Player.shared.IdleAnimation();
        UIManager.shared.OptionBoxCollider(true);		// 옵션버튼 활성
    }

    //PlayerLabel끝남
    public void PlayerLabelEnd(GameObject obj)
    {
        obj.SetActive(false);
    }

    private void OnDestroy()
    {
        skilltextObj = null;
        skilltext = null;
        emotion = null;
    }
}
