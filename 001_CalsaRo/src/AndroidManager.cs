#if UNITY_ANDROID

using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;

using CalsaRo;
using ProtoDataModel;

public class AndroidManager : MonoBehaviour
{
    private static AndroidManager inst = null;

    private static AndroidJavaObject activity = null;

    public static AndroidManager Inst
    {
        get
        {
            if (inst == null)
            {
                GameObject O = new GameObject("AndroidManager");
                inst = O.AddComponent<AndroidManager>();
            }

            return inst;
        }
    }

    void Awake()
    {
        DontDestroyOnLoad(this);
    }

    void OnDestroy()
    {
        inst = null;
        activity = null;
    }

    void OnApplicationQuit()
    {
        int Time = Infomation.shared.RemainTime_MaxSword();

        if (Time != -1)
        {
            string _Text = DataManager.Inst.GetString(110001, Application.systemLanguage.ToString());
            Alarm(1, _Text, Time);
        }

        Time = Infomation.shared.RemainTime_FreeGacha();

        if (Time != -1)
        {
            string _Text = DataManager.Inst.GetString(110002, Application.systemLanguage.ToString());
            Alarm(2, _Text, Time);
        }

        Time = Infomation.shared.RemainTime_GateWay();

        if (Time != -1)
        {
            string _Text = DataManager.Inst.GetString(110005, Application.systemLanguage.ToString());
            Alarm(3, _Text, Time);
        }
    }

    void OnApplicationPause(bool _Pause)
    {
        if (_Pause == true)
        {
            int Time = Infomation.shared.RemainTime_MaxSword();

            if (Time != -1)
            {
                string _Text = DataManager.Inst.GetString(110001, Application.systemLanguage.ToString());
                Alarm(1, _Text, Time);
            }

            Time = Infomation.shared.RemainTime_FreeGacha();

            if (Time != -1)
            {
                string _Text = DataManager.Inst.GetString(110002, Application.systemLanguage.ToString());
                Alarm(2, _Text, Time);
            }

            Time = Infomation.shared.RemainTime_GateWay();

            if (Time != -1)
            {
                string _Text = DataManager.Inst.GetString(110005, Application.systemLanguage.ToString());
                Alarm(3, _Text, Time);
            }
        }
        else
        {
            if (activity != null)
            {
                activity.Call("Cancel_GCMAlarmMessage");
            }
        }
    }

    public void init()
    {
        AndroidJavaClass activityClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        activity = activityClass.GetStatic<AndroidJavaObject>("currentActivity");

        if (activity == null)
        {
            Debug.LogError("Android Activity is NULL !!!!!!!!!!!!!!!");
        }
    }

    public string GetDeviceToken()
    {
        if (activity != null)
        {
            string _DeviceToken = activity.Call<string>("GetDeviceToken");
            Debug.LogError("DeviceToken : " + _DeviceToken);
            return _DeviceToken;
        }
        return string.Empty;
    }

    public void LoadItemList()
    {
        IList<IGMarket> List = DataManager.Inst.IGMarket.GetList();
        List<string> _List = new List<string>();
        for (int i = 0; i < List.Count; ++i)
        {
            if (List[i].MarketType == IGTypeMARKETTYPE.AOS.Key)
            {
                _List.Add(List[i].ProductID);
            }
        }
        activity.Call("LoadItemList", new object[] { _List.ToArray() });
    }

    public Dictionary<string, object> GetItem(string _ProductID)
    {
        string _Str = activity.Call<string>("GetItem", new object[] { _ProductID });
        if (_Str == null)
        {
            Debug.LogError("ITEM ERROR : " + _ProductID);
            return null;
        }
        Dictionary<string, object> Dic = Json.Deserialize(_Str) as Dictionary<string, object>;
        return Dic;
    }

    public void BuyItem(string _ProductID)
    {
        activity.Call("Buy", new object[] { _ProductID });
    }

    public void ConsumeBuyItem(string _ProductID)
    {
        activity.Call("ConsumeBuyItem", new object[] { _ProductID });
    }

    public string[] GetConsumeList()
    {
        return activity.Call<string[]>("GetConsume");
    }

    public void Alarm(int _Noti_ID, string _Text, int _Time)
    {
        if (activity != null)
        {
            activity.Call("Send_GCMAlarmMessage", new object[] { _Noti_ID, _Text, _Time });
        }
    }

    public void AlarmEnable(bool _Enable)
    {
        if (activity != null)
        {
            activity.Call("GCMEnable", new object[] { _Enable });
        }
    }

    public void SetLocalKey()
    {
        if (activity != null)
        {
            activity.Call("SavedLocalKey", new object[] { DataManager.Inst.GetLocalKey() });
        }
    }

    public void MessageCopy(string _Message)
    {
        if (activity != null)
        {
            activity.Call("MessageCopy", new object[] { _Message });
        }
    }

    public void Share(string _Text)
    {
        if (activity != null)
        {
            activity.Call("Share", new object[] { _Text });
        }
    }
}

#endif
