/*
 * Scrolls the ground tiles under this transform sideways every frame. Any tile that passes local x
 * -1536 jumps forward by 3072, which makes the strip endless. Awake picks the speed and tile
 * textures from the scene and the current stage. SpeedChange scales the speed, and the game's
 * pause state freezes it.
 */
using UnityEngine;

public class posTest : MonoBehaviour
{
    public static posTest shared = null;
    public UITexture[] tile;
    private Game game;
    public float fY;
    private Transform tChild;
    private Transform tTarget;
    private int iChild;
    private float fStartTime;
    /// <summary>
    /// fStageSpeed is a multiplier on fMoveSpeed. It starts at 1 and is set by SpeedChange.
    /// </summary>
    private float fMoveSpeed, fStageSpeed = 1.0f;

    void Awake()
    {

        game = Game.shared;

        shared = this;

        // The child count is read once, so children added later are not scrolled.
        iChild = transform.childCount;
        fStartTime = Time.time;
        // The "Stage" scene uses a fixed speed of -1.5 and keeps the tiles' existing textures.
        if(Application.loadedLevelName == "Stage")
        {
            fMoveSpeed = -1.5f;
        }
        else
        {
            CalsaRo.IGStage _Data = DataManager.Inst.IGStage.Get(Infomation.shared.stageID);
            if (_Data.ClearType == CalsaRo.IGTypeCLEARTYPE.DEFENSEATTACK.Key)
            {
                fMoveSpeed = 0.0f;
            }
            else if (Infomation.shared.bAccel == true)
            {
                fMoveSpeed = Infomation.shared.accelBackgroundMoveSpeed;
            }
            else
            {
                fMoveSpeed = Infomation.shared.BackgroundMoveSpeed;
            }
            int _Size = tile.Length;
            int _Image_Num = 0;
            for (int i = 0; i < _Size; ++i)
            {
                // Image numbers cycle from 1 to 4: tile index 4 gives 5, which becomes 1, and
                // index 5 gives 2.
                _Image_Num = i + 1;
                if (_Image_Num > 4)
                {
                    _Image_Num -= 4;
                }
                tile[i].mainTexture = AssetBundleManager.Instance.GetGroundTile(_Data.TileSprite, _Image_Num);
            }
        }
    }

    void Start()
    {
        // Game.shared may not exist yet during Awake, so it is fetched again here.
        if (game == null)
        {
            game = Game.shared;
        }
    }

    void Update()
    {
        if (game != null && game.GetGameState() == GameState.Pause) return;

        for (int i = 0; i < iChild; ++i)
        {
            tChild = transform.GetChild(i);
            tChild.Translate(fMoveSpeed * fStageSpeed * Time.deltaTime, 0, 0);
            if (tChild.localPosition.x <= -1536f)
            {
                if(i == 0)
                {
                    tTarget = transform.GetChild(1);
                }
                else
                {
                    tTarget = transform.GetChild(0);
                }
                // Example: x -1540 becomes 1532, and y is reset to fY.
                tChild.localPosition = new Vector3(tChild.localPosition.x + 3072f, fY, 0);
            }
        }
    }

    public void SpeedChange(float speed)
    {
        fStageSpeed = speed;
    }
    
    void OnDestroy()
    {
        shared = null;
        tile = null;
    }
}
