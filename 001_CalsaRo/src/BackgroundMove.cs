/*
 * Scrolls a background's child tiles horizontally and wraps each one forward once it passes the
 * left edge, giving an endless strip. Start collects the non-weather children, puts every
 * particle, sprite and mesh renderer material on the panel's starting render queue, and picks a
 * speed factor from the scene and stage data. Update then moves each tile by the inspector speed
 * times that factor times the stage multiplier set through SetStageSpeed.
 */
using UnityEngine;
using System.Collections.Generic;

public class BackgroundMove : MonoBehaviour {

    public float fMoveSpeed;
    public int tileSize = 1280;
    public int mapSize = 2560;

    private List<Transform> listChild = new List<Transform>();
    private float fY,fStageSpeed = 1f;

    private int iSize;
    private int i;

    private Vector3 vPos;

    private float tableSpeed;

    private Game game;

    void Start () {
        // Leaving Start here keeps iSize at zero, so Update never moves this object's children.
        if (gameObject.name == "BG9") return;

        fY = transform.localPosition.y;

        int j = 0;
        iSize = transform.childCount;

        for (j = 0; j < iSize; j++)
        {
            // Weather children are not scrolled; decrementing iSize keeps it equal to the number
            // of tiles added to listChild.
            if (transform.GetChild(j).name.Contains("Weather"))
            {
                iSize--;
                continue;
            }
            // fY ends up as the last tile's height, and every wrapped tile is reset to it.
            fY = transform.GetChild(j).localPosition.y;

            listChild.Add(transform.GetChild(j));
        }

        ParticleSystem[] ps = GetComponentsInChildren<ParticleSystem>();

        int psSize = ps.Length;
        int sortOrder = GetComponent<UIPanel>().startingRenderQueue;

        for (j = 0; j < psSize; j++)
        {
            ps[j].renderer.sharedMaterial.renderQueue = sortOrder;
        }

        SpriteRenderer[] sr = GetComponentsInChildren<SpriteRenderer>();

        psSize = sr.Length;

        for (j = 0; j < psSize; j++)
        {
            sr[j].renderer.sharedMaterial.renderQueue = sortOrder;
        }

        MeshRenderer[] mr = GetComponentsInChildren<MeshRenderer>();

        psSize = mr.Length;

        for (j = 0; j < psSize; j++)
        {
            mr[j].renderer.sharedMaterial.renderQueue = sortOrder;
        }

        SkinnedMeshRenderer[] smr = GetComponentsInChildren<SkinnedMeshRenderer>();

        psSize = smr.Length;

        for (j = 0; j < psSize; j++)
        {
            smr[j].renderer.sharedMaterial.renderQueue = sortOrder;
        }

        game = Game.shared;

         if (Application.loadedLevelName == "Stage") {
			tableSpeed = -1.3f;
			return;
		}
        
        CalsaRo.IGStage info = DataManager.Inst.IGStage.Get(Infomation.shared.stageID);

        // Defense-attack stages keep the background still by zeroing the factor.
        if(info.ClearType == CalsaRo.IGTypeCLEARTYPE.DEFENSEATTACK.Key)
        {
            tableSpeed = 0f;
        }
         else if(Infomation.shared.bAccel)
        {
            tableSpeed = Infomation.shared.accelBackgroundMoveSpeed;
        }
        else
        {
          tableSpeed = Infomation.shared.BackgroundMoveSpeed;
        }
    }
    
    public void  SetStageSpeed(float speed)
    {
        fStageSpeed = speed;
    }
    
    void Update()
    {
        if (iSize <= 0) return;    
        if (game != null && game.GetGameState() == GameState.Pause) return;
        for (i = 0; i < iSize; i++)
        {
            // With the defaults, a tile at x = -1290 is past -1280, so it jumps by 2560 to 1270,
            // behind the other tile.
            if (listChild[i].localPosition.x < -tileSize)
            {
                listChild[i].localPosition = new Vector3(listChild[i].localPosition.x + mapSize, fY, 0f);
            }
            listChild[i].Translate(fMoveSpeed * tableSpeed * fStageSpeed * Time.deltaTime, 0f, 0f);
        }
    }


    void OnDestroy()
    {
        listChild.Clear();
    }
}
