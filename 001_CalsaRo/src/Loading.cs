/*
 * Loading screen whose image, title and description come from a loading table row chosen by a
 * condition and the current stage, plus a gauge that shows progress.
 */
using UnityEngine;
using System.IO;

public class Loading : MonoBehaviour
{
    public UISprite sprite;
    public UISprite gage;
    public UILabel title;
    public UILabel dec;
    public UILabel loadingText;

    public void Set(int condition)
    {
        DataManager dataManager = DataManager.Inst;
        int stageID = Infomation.shared.stageID;
        // Stage IDs below 10001, or a condition of 0, look up the row with stage 0; for example
        // stage 10005 with condition 0 uses stage 0.
        if (stageID < 10001 || condition == 0)
        {
            stageID = 0;
        }
        CalsaRo.IGLoading loading = dataManager.GetLoading(condition, stageID);
        if (loading != null)
        {
            sprite.atlas = AssetBundleManager.Instance.GetAtlas(loading.Atlas);
            sprite.spriteName = dataManager.IGResourcePath.Get(loading.Resource).Path;

            // Global weight values are stored scaled by 1000, so a stored 24000 gives font size
            // 24.
            title.fontSize = dataManager.IGGlobalWeight.Get((int)GlobalWeightKey.PatcherTitleStringSize).Value / 1000;
            dec.fontSize = dataManager.IGGlobalWeight.Get((int)GlobalWeightKey.PatcherDecStringSize).Value / 1000;
            title.text = dataManager.GetString(loading.TitleString);
            dec.text = dataManager.GetString(loading.DesString);
            loadingText.text = dataManager.GetString(190001);
        }
        else
        {
            MonoBehaviour.print("loading null");
        }

        // The screen is shown even when no row was found, keeping whatever content it had before.
        gameObject.SetActive(true);
    }

    public void LoadingGage(float persent)
    {
        // fillAmount expects a fraction from 0 to 1.
        gage.fillAmount = persent;
    }

    void OnDestroy()
    {
        sprite = null;
        gage = null;
        title = null;
        dec = null;
        loadingText = null;
    }
}
