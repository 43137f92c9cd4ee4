/*
 * Moves one dropped item sprite: SetItem picks a random cubic Bezier from the spawn point down to
 * y -560, and Update walks it over a random 0.5 to 0.81 s. At the end the object either hands over
 * to its TweenPosition toward toPos or hides itself, and plays the optional clip. TweenEnd then
 * tells UIManager which item arrived, chosen by the sprite name, and hides the object.
 */
using UnityEngine;
using CalsaRo;

public class ItemMove : MonoBehaviour {
    /// <summary>
    /// Replaced on every SetItem by a random duration.
    /// </summary>
    private float fDropTime = 0.75F;                         // 0.5F/0.616F/0.75F
    private Vector3 vStart;                                 //시작점
    private Vector3 vBezier1;                               //중간점1
    private Vector3 vBezier2;                               //중간점2
    private Vector3 vEnd;                                   //끝점
    private float fRunTime;                                 //시간
    private Transform myTransform;
    private UISprite sprite;                                //스프라이트
    
    /// <summary>
    /// Set when SetItem gets a non-zero target, so the Bezier ends in a tween instead of hiding the
    /// object.
    /// </summary>
    private bool bTween = false;                            //스프라이트가 트윈인 여부
    /// <summary>
    /// Update runs the curve only while this is true; it is cleared when the tween takes over.
    /// </summary>
    private bool bBezierMove = true;                        //스프라이트가 베지어인 여부
    private TweenPosition tp;                               //트윈 포지션
    private UIManager UI;                                   // UI 부모
    private AudioClip clip;

    private AudioClip potionGet;
    private AudioClip keyGet;

    /// <summary>
    /// Caches UIManager.shared for TweenEnd.
    /// </summary>
    private void Start()
    {
        UI = UIManager.shared;
    }

    /// <summary>
    /// The arrival clip is reset on each enable; the two pickup sounds load only once per
    /// component.
    /// </summary>
    private void OnEnable()
    {
        clip = null;

        if (potionGet == null)
        {
            potionGet = (AudioClip)Resources.Load(DataManager.Inst.IGResourcePath.Get(190006).Path);
        }
        if (keyGet == null)
        {
            keyGet = (AudioClip)Resources.Load(DataManager.Inst.IGResourcePath.Get(190005).Path);
        }
    }

    private void Update()
    {
        // Once the curve reaches its end, fRunTime divided by fDropTime is at least 1.
        if (!bBezierMove)
            return;
        //시간계산
        if (1 <= fRunTime / fDropTime)
        {
            //활성화
            if (bTween)
            {
                // The tween starts from wherever the curve left the sprite.
                tp.from = transform.localPosition;
                tp.enabled = true;
                //베지어 끝
                bBezierMove = false;
            }
            //비활성화
            else
            {
                gameObject.SetActive(false);
            }

            //모션끝나고 사운드 플레이
            if (clip != null)
            {
                // The clip plays on the frame the curve ends.
                SoundManager.shared.SFXPlay(clip);
            }

        }


        //베지어
        myTransform.localPosition = Bezier2D(vStart, vBezier1, vBezier2, vEnd, fRunTime / fDropTime);
        //시간 계산
        fRunTime += Time.deltaTime;
    }

    // 값 셋팅
    public void SetItem(string sprName, Vector3 vPos, Vector3 toPos, AudioClip audio)
    {
        // SetItem must run before Update, since it caches the sprite, tween and transform used
        // there.
        clip = audio;

        if (sprite == null)
        {
            sprite = GetComponent<UISprite>();
        }
        if (tp == null)
        {
            tp = GetComponent<TweenPosition>();
        }
        if (myTransform == null)
        {
            myTransform = transform;
        }
        
        //스프라이트 이름 셋
        sprite.spriteName = sprName;
        // The sprite is resized to its native size for the new name.
        sprite.MakePixelPerfect();
        //베지어 셋
        //끝점     X-50~-400   Y-150~-400   x
        //끝점
        int a = Random.Range(50, 401);
        int b = Random.Range(150, 401);
        int c = Random.Range(0, 2);     //x부호  화면 중앙며 0,1
        if (c == 0)
        {
            c = -1;
        }
        else
        {
            c = 1;
        }

        // Example: vPos (0,0), a 100, c 1, b 200 give end (100,-560), first control (0,200) and
        // second control (50,200), so the item rises then falls to one side.
        vStart = vPos;
        vEnd.x = vStart.x + a * c;
        vEnd.y = -560;
        //중간1
        vBezier1 = vStart;
        vBezier1.y += b;
        //중간2
        vBezier2 = vBezier1;
        // The second control point sits halfway between start and end on x, at the raised height.
        vBezier2.x = (vStart.x + vEnd.x) / 2;
        //시간 계산
        fRunTime = 0;
        bBezierMove = true;

        // The float overload includes both ends.
        fDropTime = Random.Range(0.5f, 0.81f);

        //트윈 관련-베지어가 끝난 상태이므로 트윈할지 말지 결정해야함
        if (toPos != Vector3.zero)
        {
            bTween = true;
            // The tween is reset and its target set, then disabled below until the curve finishes.
            tp.ResetToBeginning();
            tp.Play(true);
            tp.to = toPos;
        }
        else
        {
            bTween = false;
        }
        // A zero toPos means no tween, and the object hides at the end of the curve.
        tp.enabled = false;
        //위치 이동
        myTransform.localPosition = vPos;

        gameObject.SetActive(true);
    }

    /// <summary>
    /// Cubic Bezier in polynomial form; the first three points are taken as Vector2, only x and y
    /// are used, and z of the result is 0. At time 0 it returns v0 and at 1 it returns v3.
    /// </summary>
    private Vector3 Bezier2D(Vector2 v0, Vector2 v1, Vector2 v2, Vector3 v3, float time)
    {
        Vector3 Point = Vector3.zero;

        float ax = 3f * (v1.x - v0.x), bx = 3f * (v2.x - v1.x) - ax, cx = v3.x - v0.x - ax - bx;
        float ay = 3f * (v1.y - v0.y), by = 3f * (v2.y - v1.y) - ay, cy = v3.y - v0.y - ay - by;
        float time2 = time * time, time3 = time2 * time;

        // Example: with the points above at time 0.5 the result is (50, -70).
        Point.x = (cx * time3) + (bx * time2) + (ax * time) + v0.x;
        Point.y = (cy * time3) + (by * time2) + (ay * time) + v0.y;

        return Point;
    }

    //트윈이 끝났을때 = 큰 의미는 없다. 부모쪽에 메소드 호출랑
    public void TweenEnd()
    {
        string tmpString = sprite.spriteName;
        // Checks run in this order, so a name holding both Gold and Key counts as gold.
        if (tmpString.Contains("Gold"))
        {
            UI.GoldMoveEnd();
        }
        else if (tmpString.Contains("Key"))
        {
            UI.KeyMoveEnd();
            SoundManager.shared.SFXPlay(keyGet);
        }
        else if(tmpString.Contains("Potion"))
        {
            SoundManager.shared.SFXPlay(potionGet);
        }
        // Every arrival hides the object, whatever the sprite name.
        gameObject.SetActive(false);
    }

    private void OnDestroy()
    {
        clip = null;
        potionGet = null;
        keyGet = null;

        UI = null;
    }
}
