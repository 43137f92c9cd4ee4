using UnityEngine;

namespace NativeDialogModes
{
	/// <summary>
	/// Members take the implicit values 0 and 1, so reordering them changes their numbers.
	/// </summary>
	public enum eModes
	{
		/// <summary>
		/// 웹뷰로 다이얼로그를 보여주는 방법
		/// </summary>
		WEBVIEW_DIALOG_MODE,  

		/// <summary>
		/// 페이스북 앱을 호출하고 돌아오면서 다이얼로그를 보여주는 방법
		/// </summary>
		FAST_APP_SWITCH_SHARE_DIALOG
	}
}
