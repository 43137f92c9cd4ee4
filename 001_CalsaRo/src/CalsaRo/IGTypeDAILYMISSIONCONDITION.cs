/*
 * Defines the daily-mission conditions as static instances of a class derived from AbKVType. Keys
 * 1 to 14 repeat the names and descriptions of the first fourteen challenge conditions. The
 * remaining entries use keys 50 to 57 instead of following on. The protected constructor passes
 * each name, key and description to the base, and this class's own statics stay separate from
 * other IGType classes through the self-typed generic argument. GetIGTypeType maps a key back and
 * returns null if the lookup throws.
 */
using System;
using UnityEngine;

namespace CalsaRo
{
    public class IGTypeDAILYMISSIONCONDITION : AbKVType<int, string, IGTypeDAILYMISSIONCONDITION>
    {
        /// <summary>
        /// Keys 1 to 14 match IGTypeCHALLENGECONDITION key for key. The shared names mean the same
        /// counters, according to their descriptions.
        /// </summary>
        public static IGTypeDAILYMISSIONCONDITION KILLMONSTER = new IGTypeDAILYMISSIONCONDITION("KILLMONSTER", 1, "게임 내 항아리를 제외한 모든 몬스터 사냥 성공 수-InGame");

        public static IGTypeDAILYMISSIONCONDITION GOLDCOUNT = new IGTypeDAILYMISSIONCONDITION("GOLDCOUNT", 2, "지금까지 획득한 총 골드 수량-InGame");

        public static IGTypeDAILYMISSIONCONDITION TOUCHANGLE = new IGTypeDAILYMISSIONCONDITION("TOUCHANGLE", 3, "엔젤을 터치한 횟수-InGame");

        public static IGTypeDAILYMISSIONCONDITION USEHPPOTION = new IGTypeDAILYMISSIONCONDITION("USEHPPOTION", 4, "HP 포션을 사용한 개수-InGame");

        public static IGTypeDAILYMISSIONCONDITION USEMPPOTION = new IGTypeDAILYMISSIONCONDITION("USEMPPOTION", 5, "MP 포션을 사용한 개수-InGame");

        public static IGTypeDAILYMISSIONCONDITION OPENBOX = new IGTypeDAILYMISSIONCONDITION("OPENBOX", 6, "상자 오픈 개수-InGame");

        public static IGTypeDAILYMISSIONCONDITION TOUCHKILLDEMON = new IGTypeDAILYMISSIONCONDITION("TOUCHKILLDEMON", 7, "데몬을 터치로 제거한 횟수(충돌 제외)-InGame");

        public static IGTypeDAILYMISSIONCONDITION TOUCHKILLWALL = new IGTypeDAILYMISSIONCONDITION("TOUCHKILLWALL", 8, "벽을 터치로 제거한 횟수(충돌 제외)-InGame");

        public static IGTypeDAILYMISSIONCONDITION KNOCKBACKTOUCHCOMBO = new IGTypeDAILYMISSIONCONDITION("KNOCKBACKTOUCHCOMBO", 9, "넉백 콤보 횟수(넉백 후 한번 터치 할 때마다 1씩 증가)-InGame");

        public static IGTypeDAILYMISSIONCONDITION BROKENPOT = new IGTypeDAILYMISSIONCONDITION("BROKENPOT", 10, "항아리 파괴 횟수-InGame");

        public static IGTypeDAILYMISSIONCONDITION KILLBOSS = new IGTypeDAILYMISSIONCONDITION("KILLBOSS", 11, "보스 등급을 가진 몬스터 킬 횟수-InGame");

        public static IGTypeDAILYMISSIONCONDITION PLAYSTAGE = new IGTypeDAILYMISSIONCONDITION("PLAYSTAGE", 12, "스테이지 형태와 승패에 상관없이 스테이지 플레이 횟수-InGame");

        public static IGTypeDAILYMISSIONCONDITION VICTORYSTAGE = new IGTypeDAILYMISSIONCONDITION("VICTORYSTAGE", 13, "스테이지 형태에 상관없이 스테이지를 클리어한 횟수-InGame");

        /// <summary>
        /// Key 14 ends the contiguous block. Nothing here uses keys 15 to 49.
        /// </summary>
        public static IGTypeDAILYMISSIONCONDITION STARCOUNT = new IGTypeDAILYMISSIONCONDITION("STARCOUNT", 14, "미션을 통해 획득한 별 개수-InGame");

        /// <summary>
        /// RUBYCOUNT is 50 here but 15 in IGTypeCHALLENGECONDITION. Converting between the two
        /// classes by key alone would pair it with CALORIELANDFAILED.
        /// </summary>
        public static IGTypeDAILYMISSIONCONDITION RUBYCOUNT = new IGTypeDAILYMISSIONCONDITION("RUBYCOUNT", 50, "지금까지 획득한 총 루비 수량-OutGame");

        public static IGTypeDAILYMISSIONCONDITION GIVESWORD = new IGTypeDAILYMISSIONCONDITION("GIVESWORD", 51, "친구에게 소드 보낸 수량-OutGame");

        public static IGTypeDAILYMISSIONCONDITION ENCHANTPLAYCOUNT = new IGTypeDAILYMISSIONCONDITION("ENCHANTPLAYCOUNT", 52, "장비에 옵션부여를 사용한 횟수-OutGame");

        public static IGTypeDAILYMISSIONCONDITION SOCKETPLAYCOUNT = new IGTypeDAILYMISSIONCONDITION("SOCKETPLAYCOUNT", 53, "장비에 소켓부여를 사용한 횟수-OutGame");

        /// <summary>
        /// Keys 54 to 57 count clears of particular stage kinds and carry no InGame or OutGame tag.
        /// </summary>
        public static IGTypeDAILYMISSIONCONDITION RAIDSTAGECLEAR = new IGTypeDAILYMISSIONCONDITION("RAIDSTAGECLEAR", 54, "레이드 스테이지 클리어 횟수");

        public static IGTypeDAILYMISSIONCONDITION POINTATTACKCLEAR = new IGTypeDAILYMISSIONCONDITION("POINTATTACKCLEAR", 55, "포인트 스테이지 클리어 횟수");

        public static IGTypeDAILYMISSIONCONDITION TIMEATTACKCLEAR = new IGTypeDAILYMISSIONCONDITION("TIMEATTACKCLEAR", 56, "타임어택 스테이지 클리어 횟수");

        public static IGTypeDAILYMISSIONCONDITION DEFENSEATTACKCLEAR = new IGTypeDAILYMISSIONCONDITION("DEFENSEATTACKCLEAR", 57, "디펜스 스테이지 클리어 횟수");

        public IGTypeDAILYMISSIONCONDITION()
        {
            IGTypeDAILYMISSIONCONDITION igtypeDAILYMISSIONCONDITION = IGTypeDAILYMISSIONCONDITION.KILLMONSTER;
        }

        protected IGTypeDAILYMISSIONCONDITION(string fieldName, int k, string v) : base(fieldName, k, v)
        {
            AbKVType<int, string, IGTypeDAILYMISSIONCONDITION>.typeName = string.Empty;
        }

        /// <summary>
        /// A key in the gap from 15 to 49, or above 57, has no instance here.
        /// </summary>
        public static IGTypeDAILYMISSIONCONDITION GetIGTypeType(int key)
        {
            IGTypeDAILYMISSIONCONDITION result = null;
            try
            {
                // An exception from the indexer is caught and ignored, so the caller gets null.
                result = AbKVType<int, string, IGTypeDAILYMISSIONCONDITION>.members[key];
            }
            catch (Exception)
            {
            }
            return result;
        }
    }
}
