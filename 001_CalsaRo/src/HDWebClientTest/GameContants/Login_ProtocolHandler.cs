using ProtoDataModel;
using HDWebClientTest.Net;
using Helper;

namespace HDWebClientTest.GameContants
{
    /// <summary>
    /// Login and nickname, in the pattern of Player_ProtocolHandler: the SEND_ sets
    /// Player_ProtocolHandler.State to Wait and queues the request, the handler stores the reply in
    /// the static fields below, sets that State to Success or Fail and calls ReceiveEnd. The login
    /// reply's session key goes to the network manager, which puts it on every later request.
    /// </summary>
    public class Login_ProtocolHandler
    {
		/// <summary>
		/// Result code of the last login or nickname reply, kept on both branches.
		/// </summary>
		public static ProtoDataModel.ePROTO_RESULT result;
		public static ProtoDataModel.PD_Player player = null;
		public static string NickName = string.Empty;

		public static void SEND_NEWTYPE_LOGIN(string platformId, string deviceToken, string nick, eOS_TYPE osType, string picUrl, int lang)
		{
			Player_ProtocolHandler.State = NetworkState.Wait;
			PT_CS_REQ_LOGIN_NEW reqMsg = new PT_CS_REQ_LOGIN_NEW();
			
			reqMsg.OS = osType;
			reqMsg.PlatformID = platformId;
			reqMsg.DeviceKey = deviceToken;
			reqMsg.NickName = nick;
			reqMsg.PhotoURL = picUrl;
			reqMsg.Language = lang;
			
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		public static void SC_AUTH_NEWTYPE_LOGIN (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			result = recvMsg.Result;
			if(false == recvMsg.IsSuccess())
			{
				Player_ProtocolHandler.State = NetworkState.Fail;
			}
			else
			{
				PT_SC_RES_LOGIN_NEW sc = (PT_SC_RES_LOGIN_NEW)recvMsg.Body;
				
				player = sc.playerInfo;
				Singleton<HD_NetworkManager>.Inst.SessionKey = sc.sessionKey;
				
				Player_ProtocolHandler.State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		
		public static void SEND_SET_NICKNAME(string nick)
		{
			Player_ProtocolHandler.State = NetworkState.Wait;
			PT_CS_REQ_CHANGE_NICKNAME reqMsg = new PT_CS_REQ_CHANGE_NICKNAME();
			
			reqMsg.NickName = nick;
			
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		public static void RECV_SET_NICKNAME (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			result = recvMsg.Result;
			if(false == recvMsg.IsSuccess())
			{
				Player_ProtocolHandler.State = NetworkState.Fail;
			}
			else
			{
				PT_SC_RES_CHANGE_NICKNAME sc = (PT_SC_RES_CHANGE_NICKNAME)recvMsg.Body;
				
				NickName = sc.NickName;
				
				Player_ProtocolHandler.State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
    }
}
