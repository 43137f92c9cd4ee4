/*
 * Scrolling announcement banner shown on a fixed UTC schedule. Update checks the clock about once
 * a second. When the minutes since UTC midnight are a multiple of the FakeTime interval and the
 * second is under five, it picks a string ID and starts ShowLabel. ShowLabel widens the
 * background, scrolls the label across the panel, then fades everything out and hides the speaker.
 */
using UnityEngine;
using System.Collections;

public class LoudSpeaker : MonoBehaviour
{
    public GameObject Speaker;
    public UIPanel Panel;
    public UISprite Icon;
    public UILabel Label;
    public UISprite Background;

    Vector3 m_SavedLabelPosition;
    int m_SavedBackgroundWidth;

    float m_Timer = 0.0f;
    System.DateTime m_LastCheckTime = new System.DateTime();
    int m_Index;

    void Awake()
    {
        // The original label position and background width are saved so every showing starts from
        // the same layout.
        m_SavedLabelPosition = Label.transform.localPosition;
        m_SavedBackgroundWidth = Background.width;
    }

    void Update()
    {
        //이펙트 출력 체크
        m_Timer += Time.deltaTime;
        if (m_Timer >= 1.0f)
        {
            m_Timer = 0.0f;

            System.DateTime _TimeNow = System.DateTime.UtcNow;
            int _Hour = _TimeNow.Hour;
            int _Minute = _TimeNow.Minute;
            int _Second = _TimeNow.Second;           
            int _MinuteSum = _Hour * 60 + _Minute;
            
            // FakeTime is stored scaled by 1000 and gives the interval in minutes; it is used as a
            // divisor, so it must be at least 1 after division.
            int _Spaceholder = DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.FakeTime).Value / 1000;
            // The five-second window allows for checks that run only about once per second and may
            // skip the exact first second of the minute.
            if (_MinuteSum % _Spaceholder == 0 && _Second < 5)
            {
                // Truncating to the minute lets the comparison below start the banner only once
                // per matching minute, even though several checks fall inside the window.
                System.DateTime _CheckTime = new System.DateTime(_TimeNow.Year, _TimeNow.Month, _TimeNow.Day, _TimeNow.Hour, _TimeNow.Minute, 0);
                if (m_LastCheckTime != _CheckTime)
                {
                    m_LastCheckTime = _CheckTime;
                    // With a 30-minute interval at 13:30 UTC, MinuteSum is 810, and 810 / 30 = 27,
                    // 27 % 24 = 3, which selects string 1250004.
                    m_Index = 1250001 + (_MinuteSum / _Spaceholder % 24);
                    StartCoroutine("ShowLabel");
                }
            }
        }
    }

    IEnumerator ShowLabel()
    {
        //이펙트 초기화
        Speaker.SetActive(true);
        Label.transform.localPosition = m_SavedLabelPosition;
        Icon.alpha = 1.0f;
        Label.alpha = 1.0f;
        Background.alpha = 1.0f;
        Label.gameObject.SetActive(false);
        Background.width = 0;

        //이펙트 출력
        while (true)
        {
            // The width grows at 1.5 times the saved width per second, so it reaches full width in
            // about two thirds of a second.
            Background.width += (int)(m_SavedBackgroundWidth * 1.5f * Time.deltaTime);
            if (Background.width >= m_SavedBackgroundWidth)
            {
                Background.width = m_SavedBackgroundWidth;
                break;
            }
            yield return null;
        }

        Label.gameObject.SetActive(true);
        Label.text = DataManager.Inst.GetString(m_Index);

        Vector3 _Position = Label.transform.localPosition;
        // The start and end points place the label just outside the right and left edges of the
        // panel, so it scrolls fully across at 100 units per second.
        float _StartWidth = Label.transform.localPosition.x + (Panel.width / 2.0f + Label.width / 2.0f);
        float _EndWidth = Label.transform.localPosition.x - (Panel.width / 2.0f + Label.width / 2.0f);

        Label.transform.localPosition = new Vector3(_StartWidth, _Position.y, _Position.z);
        while (true)
        {
            Label.transform.localPosition = new Vector3(Label.transform.localPosition.x - 100.0f * Time.deltaTime, _Position.y, _Position.z);
            if (Label.transform.localPosition.x <= _EndWidth)
            {
                Label.transform.localPosition = new Vector3(_EndWidth, _Position.y, _Position.z);
                break;
            }
            yield return null;
        }

        while (true)
        {
            // Alpha drops by 2 per second, so the fade takes about half a second.
            Icon.alpha -= Time.deltaTime * 2.0f;
            Label.alpha -= Time.deltaTime * 2.0f;
            Background.alpha -= Time.deltaTime * 2.0f;
            if (Icon.alpha <= 0.0f && Label.alpha <= 0.0f && Background.alpha <= 0.0f)
            {
                break;
            }
            yield return null;
        }
        Speaker.SetActive(false);
    }

    void OnDestroy()
    {
        Speaker = null;
        Panel = null;
        Icon = null;
        Label = null;
        Background = null;
        m_Timer = 0.0f;
    }
}
