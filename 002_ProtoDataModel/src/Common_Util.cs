/*
 * Maps an account ID to an auth key by appending a login-type suffix, and maps it back by
 * stripping that suffix.
 */
using System;
using ProtoBuf;

namespace ProtoDataModel
{
    [ProtoContract]
    static public class Common_Util
    {
        static public string GetAuthKey(eAUTH_LOGIN _type, string _accountID)
        {
            string authKey = _accountID;
            switch (_type)
            {
                // For example "abc" with FACEBOOK becomes "abc.fb"; other login types keep the ID
                // unchanged.
                case eAUTH_LOGIN.FACEBOOK: authKey += ".fb"; break;
                case eAUTH_LOGIN.KAKAOTOK: authKey += ".kakao"; break;
            }
            return authKey;
        }

        static public string GetAccountID(eAUTH_LOGIN _type, string _authKey)
        {
            string accountID = _authKey;
            switch (_type)
            {
                // Replace strips this text wherever it occurs, so "abc.fb" gives back "abc".
                case eAUTH_LOGIN.FACEBOOK: accountID = accountID.Replace(".fb", ""); break;
                case eAUTH_LOGIN.KAKAOTOK: accountID = accountID.Replace(".kakao", ""); break;
            }
            return accountID;
        }

    }
}
